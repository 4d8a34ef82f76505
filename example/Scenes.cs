// The host's part of each scene: the objects that the scripts look up, under their names and
// paths, with their components, tags, colliders and inspector values. The art is blank placeholders.
using System;
using System.Collections.Generic;
using ProBuilder2.Examples;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The 52 names are in alphabetical order, the same order as DogManager's fields and
    /// DogPortraits' slots, with Bo at 0 and Ziggy at 51. Gallery makes one panel per name.
    /// </summary>
    public static readonly string[] Dogs = ("Bo Buddy Cadbury Callie Capote Cisco Cleo Coco Cosmo Daisy Dave Finn Florence Gibson " +
        "Gilbert Gizmo Gracie Gunner Hank Haribo Herc Iggy Indy Jacinta Jessie Kimo Lemmy Luna Maeby Michi Missy Mitsu Mochi " +
        "Mulder Nellie Oshi Peaches Penelope Phineas Pirate Poppy Porter Raisin Remy Roo Sadie Snickers Sophie Starly Tar Tater Ziggy").Split(' ');

    /// <summary>
    /// Maps each path to its object for the scene being built. Every builder clears it first, so a
    /// path never resolves to an object from an earlier scene. The null test in Make also skips an
    /// entry whose object was destroyed.
    /// </summary>
    static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

    public static void Register()
    {
        Host.AddScene("LOGO", Logo);
        Host.AddScene("TITLE", Title);
        Host.AddScene("FLOW2", Flow2);
        Host.AddScene("GAMEOVER", GameOver);
        Host.AddScene("GALLERY", Gallery);
        Host.AddResource("Audio/talk1", new AudioClip { name = "talk1" });
    }

    // Makes the object at this path, and each missing parent on the way, with these components.
    public static GameObject Make(string path, params Type[] components)
    {
        // For "TextCanvas/OptionsPanel/Music/MusicOn" the name is MusicOn and the parent path is
        // TextCanvas/OptionsPanel/Music. Recursion builds that parent and any missing ancestors,
        // each with only a RectTransform. A path with no slash gives -1 and makes a root object.
        int slash = path.LastIndexOf('/');
        GameObject go = new GameObject(path.Substring(slash + 1), components);
        if (slash > 0)
        {
            string parent = path.Substring(0, slash);
            // A parent must be made, with its own components, before its children. If it is made
            // later, the same path gives a second object, and only the newer one is kept in made.
            go.transform.parent = (made.TryGetValue(parent, out GameObject p) && p != null ? p : Make(parent, typeof(RectTransform))).transform;
        }
        made[path] = go;
        return go;
    }

    /// <summary>
    /// The components must include a BoxCollider, or GetComponent gives null and setting size
    /// throws. The position is in world space.
    /// </summary>
    static GameObject Make(string path, Vector3 position, Vector3 size, params Type[] components)
    {
        GameObject go = Make(path, components);
        go.transform.position = position;
        go.GetComponent<BoxCollider>().size = size;
        return go;
    }

    static SuperTextMesh Text(string path) => Make(path, typeof(RectTransform), typeof(SuperTextMesh)).GetComponent<SuperTextMesh>();

    static void Shutters()
    {
        Make("Canvas/Shutter1", typeof(RectTransform), typeof(RawImage));
        Make("Canvas/Shutter2", typeof(RectTransform), typeof(RawImage));
    }

    static void Audio()
    {
        // Each scene that calls this makes a new AudioManager, but its Awake destroys every copy
        // after the first, so the title's manager and sources carry on into FLOW2. Arf and Victory
        // are the only sounds that do not loop.
        Make("AudioManager", typeof(AudioManager)).GetComponent<AudioManager>().sounds = Array.ConvertAll(
            new[] { "Intro", "Jam1", "Jam2", "Arf", "Victory", "GameOver" },
            name => new Sounds { name = name, clip = new AudioClip { name = name }, volume = 1, pitch = 1, loop = name != "Arf" && name != "Victory" });
    }

    /// <summary>
    /// Names each asset by its type and index, Sprite0 to Sprite51 for 52 sprites, so a printed
    /// sprite name tells which slot was shown.
    /// </summary>
    static T[] Blank<T>(int count) where T : UnityEngine.Object, new()
    {
        T[] assets = new T[count];
        for (int i = 0; i < count; i++) assets[i] = new T { name = typeof(T).Name + i };
        return assets;
    }

    public static void Logo()
    {
        made.Clear();
        Make("Logo", typeof(LogoShades));
        Shutters();
    }

    public static void Title()
    {
        made.Clear();
        Audio();
        Make("Title", typeof(TitleShades), typeof(Pulse), typeof(OptionsManager));
        Shutters();
        Make("TextCanvas/ptplogo", typeof(RectTransform), typeof(Image));
        // QuitPanel and OptionsPanel are never made on their own, so Make creates them as bare
        // parents under TextCanvas.
        foreach (string label in new[] { "playtext", "htptext", "gallerytext", "optionstext", "quittext", "QuitPanel/YesText", "QuitPanel/NoText",
            "OptionsPanel/CreditsText", "OptionsPanel/StatsText", "OptionsPanel/StatsPanel/TotalStatsText" })
            Text("TextCanvas/" + label);
        Make("TextCanvas/OptionsPanel/Music/MusicOn", typeof(RectTransform), typeof(Image));
        Make("TextCanvas/OptionsPanel/Sound/SoundOn", typeof(RectTransform), typeof(Image));
    }

    // A round in the house. The player stands at the start point facing +z, a partygoer ahead, Bo
    // to the right, Buddy to the left and a door behind, each within reach.
    public static void Flow2()
    {
        made.Clear();
        Audio();
        Make("CountdownGO", typeof(Countdown), typeof(Shades), typeof(PausePanel), typeof(PauseManager));
        Shutters();
        Make("Canvas/OptionsPanel/Music/MusicOn", typeof(RectTransform), typeof(Image));
        Make("Canvas/OptionsPanel/Sound/SoundOn", typeof(RectTransform), typeof(Image));
        Make("Canvas/Screen", typeof(RectTransform), typeof(Image));
        Text("TextCanvas/CountdownText");
        Text("TextCanvas/PlusTwenty");
        Text("TextCanvas/YouPetPup");
        Make("TextCanvasFront", typeof(RectTransform), typeof(PortaitDestroy));
        Text("TextCanvasFront/PupsUPet");
        // One blank sprite per dog; DogPortraits indexes this array by its fixed slots 0 to 51.
        Make("TextCanvasFront/Portrait/DogPortrait", typeof(RectTransform), typeof(Image), typeof(DogPortraits)).GetComponent<DogPortraits>().portraits = Blank<Sprite>(52);
        Make("SpeechAudio", typeof(AudioSource));

        // The player stands at (2, 1.5, -4) and the camera sits 0.6 above, putting the eye at y
        // 2.1, the height of the dogs, the partygoer and the door panel. From there the partygoer
        // is 1.2 ahead on z, Bo 1.2 to the right on x, Buddy 1.2 to the left and the panel 1.3
        // behind.
        Make("Player", new Vector3(2, 1.5f, -4), new Vector3(0.6f, 1.8f, 0.6f),
            typeof(BoxCollider), typeof(CharacterController), typeof(FreezeAtStart), typeof(StartPPosition)).tag = "Player";
        Text("Player/safeguard").gameObject.AddComponent<safeguardscript>();
        GameObject cam = Make("Player/Main Camera", typeof(Camera), typeof(InteractScript), typeof(MouseLook), typeof(PixelBoy));
        cam.tag = "MainCamera";
        // This is set after Make has parented the camera, so the offset is relative to Player.
        cam.transform.localPosition = new Vector3(0, 0.6f, 0);
        ArmsScript arms = Make("Player/Main Camera/hand", typeof(Animator), typeof(Renderer), typeof(ArmsScript)).GetComponent<ArmsScript>();
        arms.anim_idle = arms.anim_action1 = Blank<Texture>(4);
        arms.frameInterval = 5;
        Make("Player/Hearticles", typeof(ParticleSystem));

        foreach ((string dog, float x) in new[] { ("P35_Bo", 3.2f), ("P13_Buddy", 0.8f) })
        {
            // P35_Bo gives the holder path Dogs/Bo, and the tagged dog object sits under it at the
            // same point.
            string holder = "Dogs/" + dog.Substring(dog.IndexOf('_') + 1);
            Make(holder, typeof(Billboard)).transform.position = new Vector3(x, 2.1f, -4);
            Make(holder + "/" + dog, new Vector3(x, 2.1f, -4), new Vector3(0.5f, 0.5f, 0.5f), typeof(BoxCollider), typeof(DogScript)).tag = "Doggo";
        }
        Make("Partygoer", new Vector3(2, 2.1f, -2.8f), new Vector3(0.5f, 1.8f, 0.5f), typeof(BoxCollider), typeof(Male7)).tag = "Partygoer";
        Text("Partygoer/Speech");
        // The door's trigger box, 1.5 wide and 3 tall, surrounds the Door/Panel collider made
        // below.
        GameObject door = Make("Door", new Vector3(2, 1.5f, -5.3f), new Vector3(1.5f, 3, 1.5f), typeof(BoxCollider), typeof(DoorScript));
        door.GetComponent<BoxCollider>().isTrigger = true;
        door.GetComponent<DoorScript>().doorOpenAngle2 = -90;
        Make("Door/Panel", new Vector3(2, 2.1f, -5.3f), new Vector3(1, 2, 0.1f), typeof(BoxCollider)).tag = "Door";
        Make("Cup", new Vector3(5, 1.5f, -4), new Vector3(0.2f, 0.3f, 0.2f), typeof(BoxCollider), typeof(Rigidbody), typeof(CupMove)).GetComponent<BoxCollider>().isTrigger = true;
        // A 100 by 100 trigger at y -20, tagged Respawn.
        GameObject pit = Make("Catch", new Vector3(0, -20, 0), new Vector3(100, 1, 100), typeof(BoxCollider));
        pit.tag = "Respawn";
        pit.GetComponent<BoxCollider>().isTrigger = true;
        // A trigger 2 units across, centred at x -3, beyond Buddy on the player's left.
        Make("BarkZone", new Vector3(-3, 1.5f, -4), new Vector3(2, 3, 2), typeof(BoxCollider), typeof(Deactivate)).GetComponent<BoxCollider>().isTrigger = true;
        Make("Fan", typeof(fanspin)).transform.position = new Vector3(0, 3, 0);
        AnimScript sparkle = Make("Sparkle", typeof(Renderer), typeof(AnimScript)).GetComponent<AnimScript>();
        sparkle.textures = Blank<Texture>(4);
        sparkle.intervale = 0.1f;
        sparkle.pingpong = true;
        // The Rug's mesh has four vertices, all at the origin.
        Make("Rug", typeof(MeshFilter), typeof(updateVerts)).GetComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new Vector3[4] };
        Make("HueCube", typeof(HueCube));
    }

    public static void GameOver()
    {
        made.Clear();
        Make("GameOver", typeof(GameOverManager), typeof(TitleShades));
        Shutters();
        foreach (string label in new[] { "statstext", "playagaintext", "backtext", "sharetext" }) Text("TextCanvas/" + label);
    }

    public static void Gallery()
    {
        made.Clear();
        Make("Gallery", typeof(GalleryManager), typeof(TitleShades)).GetComponent<GalleryManager>().TotalPupsText = Text("TextCanvas/TotalPupsText");
        Shutters();
        // For Bo this makes TextCanvas/ScrollRect/Panel/Bo/BoFull, with ScrollRect, Panel and Bo
        // made as bare parents.
        foreach (string dog in Dogs) Make($"TextCanvas/ScrollRect/Panel/{dog}/{dog}Full", typeof(RectTransform), typeof(Image));
        PupInfoManager info = Make("TextCanvas/PupPicture", typeof(RectTransform), typeof(Image), typeof(PupInfoManager)).GetComponent<PupInfoManager>();
        info.pupImages = Blank<Sprite>(52);
        // InfoPanel is a root object, so Program's GameObject.Find("InfoPanel") check sees the
        // result of ClosePanel. Its Screen is the TextCanvas/Screen image.
        Make("InfoPanel", typeof(RectTransform), typeof(PanelController)).GetComponent<PanelController>().Screen = Make("TextCanvas/Screen", typeof(RectTransform), typeof(Image));
        info.NameText = Text("InfoPanel/NameText");
        info.BreedText = Text("InfoPanel/BreedText");
        info.FactText = Text("InfoPanel/FactText");
    }
}
