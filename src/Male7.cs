/*
 * Makes a partygoer "talk". Chatting starts Wait1sec, which builds a random line of glyphs and
 * punctuation led by a text-animation tag, bounces the object's scale, shows the line and then
 * clears it. The static IsChatting is set for the whole exchange, and Male7Script reads it to
 * refuse new chats, so only one partygoer in the scene chats at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Male7 : MonoBehaviour
{

    private SuperTextMesh M7text = null;
    private GameObject M7 = null;
    private GameObject SA = null;

    private const string glyphs = "@#$%&*~";
    private string myString = null;
    private string exclaim = null;

    private string textanim;

    private string[] exclamation = { "!!", "?!", "...", "?", "!", "!!!", " ;)" };
    /// <summary>
    /// "&lt;j=sample&gt;" appears three times, so it is picked with probability 3/7 and each of the
    /// other tags with 1/7.
    /// </summary>
    private string[] textanimtypes = { "<w>", "<j>", "<w=sassy>", "<w=seasick>", "<j=sample>", "<j=sample>", "<j=sample>" };

    public static bool IsChatting = false;

    // Start is called before the first frame update
    void Start()
    {
        // Statics survive scene loads, so the flag is reset here in case a scene change happened
        // mid-chat.
        IsChatting = false;
        M7 = gameObject;
        SA = GameObject.Find("SpeechAudio");
        M7text = gameObject.GetComponentInChildren<SuperTextMesh>();
        M7text.audioSource = SA.GetComponent<AudioSource>();
        M7text.audioClips = new AudioClip[] { (AudioClip)Resources.Load("Audio/talk1") };
    }

    // Update is called once per frame
    void Update()
    {

        if (IsChatting == true)
        {
        }
    }

    public void Chatting()
    {

        StartCoroutine(Wait1sec());

    }

    void RandomString()
    {
        // The int overload of Random.Range excludes its upper bound, so n is 5, 6 or 7. A finished
        // line could read "<w=sassy>#@~%&?!".
        int n = Random.Range(5, 8);


        for (int i = 0; i < n; i++)
            myString += glyphs[Random.Range(0, glyphs.Length)];

        exclaim = exclamation[Random.Range(0, exclamation.Length)];
        textanim = textanimtypes[Random.Range(0, textanimtypes.Length)];



    }

    void ClearString()
    {


        myString = null;
        exclaim = null;

    }

    public IEnumerator Wait1sec()
    {

        RandomString();

        IsChatting = true;







        // setLoopPingPong(1) scales toward (0.6, 0.6, 0.5) over 0.15 s and then back again once.
        LeanTween.scale(M7, new Vector3(0.6f, 0.6f, 0.5f), 0.15f).setLoopPingPong(1).setEase(LeanTweenType.easeInOutBounce);
        M7text.Text = "" + textanim + myString + exclaim;
        yield return new WaitForSeconds(1.5f);
        M7text.UnRead();
        yield return new WaitForSeconds(0.5f);
        M7text.Text = ("<w>");
        IsChatting = false;
        ClearString();


    }

}
