/*
 * Each frame casts a ray distanceToSee long straight ahead from this object. A left click that
 * lands on a tagged collider opens a door, starts a chat or pets a dog. Door and chat clicks bump
 * static counters. A pet plays the hand animation, heart particles and AudioManager music changes,
 * then matches the dog's collider name to flag it in DogManager, save it in PlayerPrefs and show
 * its portrait. The hand, portrait and particle components are found once in Start by hierarchy
 * path.
 */
using UnityEngine;

public class InteractScript : MonoBehaviour
{
    Animator HandAnim;
    ParticleSystem Hearticles;
    RaycastHit whatIHit;
    DogPortraits portrait;
    /// <summary>
    /// These counters are static, so every instance shares them and they outlive this component.
    /// TalkedTo and RoomsExplored always rise in step with their AllTime partners here.
    /// </summary>
    public static int TalkedTo;
    public static int RoomsExplored;
    public static int AllTimeTalkedTo;
    public static int AllTimeRoomsExplored;
    public static int AllTimePupsPet;
    public float interactDistance = 5f;
    /// <summary>
    /// Ray length in world units; only clicks on colliders within this distance count.
    /// </summary>
    public float distanceToSee = 1.5f;

    /// <summary>
    /// Gates both talking and petting; door clicks ignore it.
    /// </summary>
    public static bool CanPet = true;
    

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find takes a hierarchy path and finds only active objects. If any of these
        // three is missing or inactive at Start, GetComponent on the null result throws.
        HandAnim = GameObject.Find("Player/Main Camera/hand").GetComponent<Animator>();
        portrait = GameObject.Find("TextCanvasFront/Portrait/DogPortrait").GetComponent<DogPortraits>();
        Hearticles = GameObject.Find("Player/Hearticles").GetComponent<ParticleSystem>();
    }

    // Update is called once per frame
    void Update()
    {
        
        // Draws the ray for debugging only; it has no effect on what is hit.
        Debug.DrawRay(transform.position, transform.forward * distanceToSee, Color.magenta);
        // The raycast runs every frame, and it must hit within distanceToSee on the same frame the
        // left button goes down; whatIHit then holds the nearest hit. The three tag checks are
        // separate ifs, but a collider has only one tag, so at most one branch runs.
        if (Physics.Raycast(transform.position, transform.forward, out whatIHit, distanceToSee ) && Input.GetMouseButtonDown(0))
        {
            if (whatIHit.collider.CompareTag("Door"))
            {
                // DoorScript is read from the tagged collider's parent, so the clickable collider
                // must be a child of the door object. Without that component the call throws.
                whatIHit.collider.transform.parent.GetComponent<DoorScript>().ChangeDoorState1();
                Debug.Log("You opened a door.");
                // Counted on every door click, whether or not the door was already open.
                RoomsExplored++;
                AllTimeRoomsExplored++;

            }

            // Male7.IsChatting is static, so while any partygoer is chatting, no other chat can
            // start.
            if (whatIHit.collider.CompareTag("Partygoer") && Male7.IsChatting == false && CanPet == true)
            {
                // Male7 must sit on the collider's own object, unlike the door's parent lookup.
                whatIHit.collider.transform.gameObject.GetComponent<Male7>().Chatting();
                Debug.Log("U talked 2 someone.");
                // Counted on every chat start, with no record of who was talked to, so the same
                // partygoer adds again each time.
                TalkedTo++;
                AllTimeTalkedTo++;

            }

            // DogScript.PetPup is one static flag for every dog; once PetAPup raises it, this
            // branch stays shut until something clears it.
            if (whatIHit.collider.CompareTag("Doggo") && DogScript.PetPup == false && CanPet == true)
            {
                // DogScript must be on the collider's own object; it looks up its Billboard in the
                // parent.
                whatIHit.collider.transform.gameObject.GetComponent<DogScript>().PetAPup();
                Debug.Log("You pet a DOG!!");
                // The trigger name must match a parameter in the hand's Animator controller.
                HandAnim.SetTrigger("PetHand");
                Hearticles.Play();
                 // Each FindObjectOfType call searches the loaded scene. Both music tracks are
                 // stopped before the Victory cue is chosen.
                 FindObjectOfType<AudioManager>().StopPlaying("Jam1");
                 FindObjectOfType<AudioManager>().StopPlaying("Jam2");
                // Victory plays only when TitleShades.OptionsSound is 0; any other value stops it
                // instead.
                if (TitleShades.OptionsSound == (0))
                {
                    FindObjectOfType<AudioManager>().Play("Victory");
                }

                else
                {
                    FindObjectOfType<AudioManager>().StopPlaying("Victory");
                }

                // Counted before the name is matched, so a dog whose collider name fits none of
                // the blocks below still adds to this total but gets no flag, save or portrait.
                AllTimePupsPet++;

                // Each block below matches one exact, case-sensitive collider name. It sets that
                // dog's DogManager field to 1, writes the same value under a PlayerPrefs key and
                // shows the dog's portrait. The value is a flag, not a count, so petting again
                // would only rewrite 1.
                if (whatIHit.collider.name == "P1_Penelope")
                {
                    DogManager.Penelope = 1;
                    // PlayerPrefs.SetInt changes the value in memory; Unity writes it to disk when
                    // the application quits or when PlayerPrefs.Save is called.
                    PlayerPrefs.SetInt("Penelope", DogManager.Penelope);
                    portrait.PenelopePortrait();
                }
                // Names are distinct, so at most one of these independent ifs matches, yet every
                // comparison still runs on each pet.
                if (whatIHit.collider.name == "P2_Phineas")
                {
                    DogManager.Phineas = 1;
                    PlayerPrefs.SetInt("Phineas", DogManager.Phineas);
                    portrait.PhineasPortrait();
                }
                if (whatIHit.collider.name == "P3_Ziggy")
                {
                    DogManager.Ziggy = 1;
                    PlayerPrefs.SetInt("Ziggy", DogManager.Ziggy);
                    portrait.ZiggyPortrait();
                }
                if (whatIHit.collider.name == "P4_Herc")
                {
                    DogManager.Herc = 1;
                    PlayerPrefs.SetInt("Herc", DogManager.Herc);
                    portrait.HercPortrait();
                }
                // The collider name ends in TarDog, but the field and key are Tar; changing the
                // key would leave values saved under Tar unread.
                if (whatIHit.collider.name == "P5_TarDog")
                {
                    DogManager.Tar = 1;
                    PlayerPrefs.SetInt("Tar", DogManager.Tar);
                    portrait.TarPortrait();
                }
                if (whatIHit.collider.name == "P6_Jessie")
                {
                    DogManager.Jessie= 1;
                    PlayerPrefs.SetInt("Jessie", DogManager.Jessie);
                    portrait.JessiePortrait();
                }
                if (whatIHit.collider.name == "P7_Capote")
                {
                    DogManager.Capote = 1;
                    PlayerPrefs.SetInt("Capote", DogManager.Capote);
                    portrait.CapotePortrait();
                }
                if (whatIHit.collider.name == "P8_Hank")
                {
                    DogManager.Hank = 1;
                    PlayerPrefs.SetInt("Hank", DogManager.Hank);
                    portrait.HankPortrait();
                }
                if (whatIHit.collider.name == "P9_Roo")
                {
                    DogManager.Roo = 1;
                    PlayerPrefs.SetInt("Roo", DogManager.Roo);
                    portrait.RooPortrait();
                }
                if (whatIHit.collider.name == "P10_Sophie")
                {
                    DogManager.Sophie = 1;
                    PlayerPrefs.SetInt("Sophie", DogManager.Sophie);
                    // The portrait is shown after the save, so the flag is already stored if the
                    // portrait call fails.
                    portrait.SophiePortrait();
                }
                if (whatIHit.collider.name == "P11_Indy")
                {
                    DogManager.Indy = 1;
                    PlayerPrefs.SetInt("Indy", DogManager.Indy);
                    portrait.IndyPortrait();
                }
                if (whatIHit.collider.name == "P12_Starly")
                {
                    DogManager.Starly = 1;
                    PlayerPrefs.SetInt("Starly", DogManager.Starly);
                    portrait.StarlyPortrait();
                }
                if (whatIHit.collider.name == "P13_Buddy")
                {
                    DogManager.Buddy = 1;
                    PlayerPrefs.SetInt("Buddy", DogManager.Buddy);
                    portrait.BuddyPortrait();
                }
                if (whatIHit.collider.name == "P14_Florence")
                {
                    DogManager.Florence = 1;
                    PlayerPrefs.SetInt("Florence", DogManager.Florence);
                    portrait.FlorencePortrait();
                }
                // Here too the collider name is Iggypup, while the field and key are Iggy.
                if (whatIHit.collider.name == "P15_Iggypup")
                {
                    DogManager.Iggy = 1;
                    PlayerPrefs.SetInt("Iggy", DogManager.Iggy);
                    portrait.IggyPortrait();
                }
                if (whatIHit.collider.name == "P16_Gilbert")
                {
                    DogManager.Gilbert = 1;
                    PlayerPrefs.SetInt("Gilbert", DogManager.Gilbert);
                    portrait.GilbertPortrait();
                }
                if (whatIHit.collider.name == "P17_Porter")
                {
                    DogManager.Porter = 1;
                    PlayerPrefs.SetInt("Porter", DogManager.Porter);
                    portrait.PorterPortrait();
                }
                if (whatIHit.collider.name == "P18_Cisco")
                {
                    DogManager.Cisco = 1;
                    PlayerPrefs.SetInt("Cisco", DogManager.Cisco);
                    portrait.CiscoPortrait();
                }
                if (whatIHit.collider.name == "P19_Mulder")
                {
                    DogManager.Mulder = 1;
                    PlayerPrefs.SetInt("Mulder", DogManager.Mulder);
                    portrait.MulderPortrait();
                }
                if (whatIHit.collider.name == "P20_Raisin")
                {
                    DogManager.Raisin = 1;
                    PlayerPrefs.SetInt("Raisin", DogManager.Raisin);
                    portrait.RaisinPortrait();
                }
                if (whatIHit.collider.name == "P21_Michi")
                {
                    DogManager.Michi = 1;
                    PlayerPrefs.SetInt("Michi", DogManager.Michi);
                    portrait.MichiPortrait();
                }
                if (whatIHit.collider.name == "P22_Mochi")
                {
                    DogManager.Mochi = 1;
                    PlayerPrefs.SetInt("Mochi", DogManager.Mochi);
                    portrait.MochiPortrait();
                }
                if (whatIHit.collider.name == "P23_Poppy")
                {
                    DogManager.Poppy = 1;
                    PlayerPrefs.SetInt("Poppy", DogManager.Poppy);
                    portrait.PoppyPortrait();
                }
                // The P number is part of the matched string; an object named just Missy matches
                // nothing here.
                if (whatIHit.collider.name == "P24_Missy")
                {
                    DogManager.Missy = 1;
                    PlayerPrefs.SetInt("Missy", DogManager.Missy);
                    portrait.MissyPortrait();
                }
                if (whatIHit.collider.name == "P25_Kimo")
                {
                    DogManager.Kimo = 1;
                    PlayerPrefs.SetInt("Kimo", DogManager.Kimo);
                    portrait.KimoPortrait();
                }
                if (whatIHit.collider.name == "P26_Gibson")
                {
                    DogManager.Gibson = 1;
                    PlayerPrefs.SetInt("Gibson", DogManager.Gibson);
                    portrait.GibsonPortrait();
                }
                if (whatIHit.collider.name == "P27_Callie")
                {
                    DogManager.Callie = 1;
                    PlayerPrefs.SetInt("Callie", DogManager.Callie);
                    portrait.CalliePortrait();
                }
                if (whatIHit.collider.name == "P28_Mitsu")
                {
                    DogManager.Mitsu = 1;
                    PlayerPrefs.SetInt("Mitsu", DogManager.Mitsu);
                    portrait.MitsuPortrait();
                }
                if (whatIHit.collider.name == "P29_Pirate")
                {
                    DogManager.Pirate = 1;
                    PlayerPrefs.SetInt("Pirate", DogManager.Pirate);
                    portrait.PiratePortrait();
                }
                if (whatIHit.collider.name == "P30_Luna")
                {
                    DogManager.Luna = 1;
                    PlayerPrefs.SetInt("Luna", DogManager.Luna);
                    portrait.LunaPortrait();
                }
                if (whatIHit.collider.name == "P31_Gracie")
                {
                    DogManager.Gracie = 1;
                    PlayerPrefs.SetInt("Gracie", DogManager.Gracie);
                    portrait.GraciePortrait();
                }
                if (whatIHit.collider.name == "P32_Gunner")
                {
                    DogManager.Gunner = 1;
                    PlayerPrefs.SetInt("Gunner", DogManager.Gunner);
                    portrait.GunnerPortrait();
                }
                // The field, the key and the portrait method all follow the dog's name. A new dog
                // needs all three, plus its own block here.
                if (whatIHit.collider.name == "P33_Sadie")
                {
                    DogManager.Sadie = 1;
                    PlayerPrefs.SetInt("Sadie", DogManager.Sadie);
                    portrait.SadiePortrait();
                }
                if (whatIHit.collider.name == "P34_Snickers")
                {
                    DogManager.Snickers = 1;
                    PlayerPrefs.SetInt("Snickers", DogManager.Snickers);
                    portrait.SnickersPortrait();
                }
                if (whatIHit.collider.name == "P35_Bo")
                {
                    DogManager.Bo = 1;
                    PlayerPrefs.SetInt("Bo", DogManager.Bo);
                    portrait.BoPortrait();
                }
                if (whatIHit.collider.name == "P36_Daisy")
                {
                    DogManager.Daisy = 1;
                    PlayerPrefs.SetInt("Daisy", DogManager.Daisy);
                    portrait.DaisyPortrait();
                }
                if (whatIHit.collider.name == "P37_Remy")
                {
                    DogManager.Remy = 1;
                    PlayerPrefs.SetInt("Remy", DogManager.Remy);
                    portrait.RemyPortrait();
                }
                if (whatIHit.collider.name == "P38_Maeby")
                {
                    DogManager.Maeby = 1;
                    PlayerPrefs.SetInt("Maeby", DogManager.Maeby);
                    portrait.MaebyPortrait();
                }
                if (whatIHit.collider.name == "P39_Oshi")
                {
                    DogManager.Oshi = 1;
                    PlayerPrefs.SetInt("Oshi", DogManager.Oshi);
                    portrait.OshiPortrait();
                }
                if (whatIHit.collider.name == "P40_Gizmo")
                {
                    DogManager.Gizmo = 1;
                    PlayerPrefs.SetInt("Gizmo", DogManager.Gizmo);
                    portrait.GizmoPortrait();
                }
                if (whatIHit.collider.name == "P41_Dave")
                {
                    DogManager.Dave = 1;
                    PlayerPrefs.SetInt("Dave", DogManager.Dave);
                    portrait.DavePortrait();
                }
                if (whatIHit.collider.name == "P42_Haribo")
                {
                    DogManager.Haribo = 1;
                    PlayerPrefs.SetInt("Haribo", DogManager.Haribo);
                    portrait.HariboPortrait();
                }
                if (whatIHit.collider.name == "P43_Tater")
                {
                    DogManager.Tater = 1;
                    PlayerPrefs.SetInt("Tater", DogManager.Tater);
                    portrait.TaterPortrait();
                }
                if (whatIHit.collider.name == "P44_Cosmo")
                {
                    DogManager.Cosmo = 1;
                    PlayerPrefs.SetInt("Cosmo", DogManager.Cosmo);
                    portrait.CosmoPortrait();
                }
                if (whatIHit.collider.name == "P45_Lemmy")
                {
                    DogManager.Lemmy = 1;
                    PlayerPrefs.SetInt("Lemmy", DogManager.Lemmy);
                    portrait.LemmyPortrait();
                }
                if (whatIHit.collider.name == "P46_Cadbury")
                {
                    DogManager.Cadbury = 1;
                    PlayerPrefs.SetInt("Cadbury", DogManager.Cadbury);
                    portrait.CadburyPortrait();
                }
                if (whatIHit.collider.name == "P47_Cleo")
                {
                    DogManager.Cleo = 1;
                    PlayerPrefs.SetInt("Cleo", DogManager.Cleo);
                    portrait.CleoPortrait();
                }
                if (whatIHit.collider.name == "P48_Coco")
                {
                    DogManager.Coco = 1;
                    PlayerPrefs.SetInt("Coco", DogManager.Coco);
                    portrait.CocoPortrait();
                }
                if (whatIHit.collider.name == "P49_Jacinta")
                {
                    DogManager.Jacinta = 1;
                    PlayerPrefs.SetInt("Jacinta", DogManager.Jacinta);
                    portrait.JacintaPortrait();
                }
                if (whatIHit.collider.name == "P50_Finn")
                {
                    DogManager.Finn = 1;
                    PlayerPrefs.SetInt("Finn", DogManager.Finn);
                    portrait.FinnPortrait();
                }
                if (whatIHit.collider.name == "P51_Nellie")
                {
                    DogManager.Nellie = 1;
                    PlayerPrefs.SetInt("Nellie", DogManager.Nellie);
                    portrait.NelliePortrait();
                }
                // This is the last of 52 name blocks, numbered P1 to P52 without gaps.
                if (whatIHit.collider.name == "P52_Peaches")
                {
                    DogManager.Peaches = 1;
                    PlayerPrefs.SetInt("Peaches", DogManager.Peaches);
                    portrait.PeachesPortrait();
                }
            }
        }
    }
}
