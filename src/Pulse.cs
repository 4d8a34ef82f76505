/*
 * Drives hover feedback for the menu labels. Start finds every label by hierarchy path, starts a
 * pulse on the logo and writes the all-time stats block once from InteractScript's static
 * counters. Each label then has a Big/Down pair of public methods: Big scales the label up and
 * swaps in text prefixed with the <w> tag, and Down scales it back and restores the plain text.
 * All fields stay null until Start runs, so none of the pairs can be used before it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pulse : MonoBehaviour {

	/// <summary>
	/// Each tweened label is cached twice from the same path: the SuperTextMesh for its text and
	/// the RectTransform that LeanTween scales.
	/// </summary>
	RectTransform logo;
	SuperTextMesh Play;
	RectTransform PlayRect;
	SuperTextMesh HTP;
	RectTransform HTPRect;
	SuperTextMesh GalText;
	RectTransform GalRect;
	SuperTextMesh Opts;
	RectTransform OptsRect;
	SuperTextMesh Quit;
	RectTransform QuitRect;
	//----- QUIT SCREEN SCRIPTS --------
	SuperTextMesh QuitYes;
	RectTransform QuitYesRect;
	SuperTextMesh QuitNo;
	RectTransform QuitNoRect;
	//-------	OPTIONS MENU SCRIPTS -------
	SuperTextMesh CreditsText;
	RectTransform CreditsRect;
	SuperTextMesh StatsText;
	RectTransform StatsRect;
	/// <summary>
	/// The stats block has no RectTransform because it is written once in Start and never tweened.
	/// </summary>
	SuperTextMesh TotalStats;

	// Use this for initialization
	void Start () {

		// GameObject.Find returns only active objects, so every label here must be active when
		// Start runs; an inactive or renamed one makes Find return null and the chained
		// GetComponent throws.
		logo = GameObject.Find("TextCanvas/ptplogo").GetComponent<RectTransform>();
		Play = GameObject.Find("TextCanvas/playtext").GetComponent<SuperTextMesh>();
		// The path is looked up once per component, so moving or renaming a label means changing
		// both strings.
		PlayRect = GameObject.Find("TextCanvas/playtext").GetComponent<RectTransform>();
		HTP = GameObject.Find("TextCanvas/htptext").GetComponent<SuperTextMesh>();
		HTPRect = GameObject.Find("TextCanvas/htptext").GetComponent<RectTransform>();
		GalText = GameObject.Find("TextCanvas/gallerytext").GetComponent<SuperTextMesh>();
		GalRect = GameObject.Find("TextCanvas/gallerytext").GetComponent<RectTransform>();
		Opts = GameObject.Find("TextCanvas/optionstext").GetComponent<SuperTextMesh>();
		OptsRect = GameObject.Find("TextCanvas/optionstext").GetComponent<RectTransform>();
		Quit = GameObject.Find("TextCanvas/quittext").GetComponent<SuperTextMesh>();
		QuitRect = GameObject.Find("TextCanvas/quittext").GetComponent<RectTransform>();
		//-----  QUIT CANVAS ----
		QuitYes = GameObject.Find("TextCanvas/QuitPanel/YesText").GetComponent<SuperTextMesh>();
		// The QuitPanel and OptionsPanel children below are found the same way, so both panels
		// must be active at Start even if hidden later.
		QuitYesRect = GameObject.Find("TextCanvas/QuitPanel/YesText").GetComponent<RectTransform>();
		QuitNo = GameObject.Find("TextCanvas/QuitPanel/NoText").GetComponent<SuperTextMesh>();
		QuitNoRect = GameObject.Find("TextCanvas/QuitPanel/NoText").GetComponent<RectTransform>();
		//-----  OPTIONS MENU CANVAS	
		CreditsText = GameObject.Find("TextCanvas/OptionsPanel/CreditsText").GetComponent<SuperTextMesh>();
		CreditsRect = GameObject.Find("TextCanvas/OptionsPanel/CreditsText").GetComponent<RectTransform>();
		StatsText = GameObject.Find("TextCanvas/OptionsPanel/StatsText").GetComponent<SuperTextMesh>();
		StatsRect = GameObject.Find("TextCanvas/OptionsPanel/StatsText").GetComponent<RectTransform>();
		TotalStats = GameObject.Find("TextCanvas/OptionsPanel/StatsPanel/TotalStatsText").GetComponent<SuperTextMesh>();
	
	
		//------ defaults scaling ------
		LeanTween.scale(logo, new Vector3(1.0f, 1.0f, 1.0f), 1.4f).setLoopPingPong(1).setEase(LeanTweenType.easeInOutElastic);

		// This is a snapshot: counters that change later in this scene do not show until Start
		// runs again.
		TotalStats.Text = "<size=16><w>all-time stats!!</w><br><br><size=16>" + InteractScript.AllTimePupsPet + "<size=12><br>total pups pet<br><br><size=16>" + InteractScript.AllTimeTalkedTo + "<size=12><br>total ppl talked to<br><br><size=16>" + InteractScript.AllTimeRoomsExplored + "<size=12><br>total rooms explored"; 
			
	}
	
	//-------DETERMINE SCALING & W LETTER ON TEXT WITH TWEEN START RESPECTIVELY ---------
	public void TextTweenBig() {
		// Grows the label from its resting scale of 2, which every matching Down method restores,
		// to 2.1 (a 5% swell) over 0.1 seconds.
		LeanTween.scale(PlayRect, new Vector3(2.1f, 2.1f, 2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		// The hover text differs from the resting text in more than the tag, so rewording a label
		// means editing both methods.
		Play.Text = "<w>play!!";
	}
	public void TextTweenDown() {
		// This is the only Down method using easeOutQuad; the others ease with easeInQuad.
		LeanTween.scale(PlayRect, new Vector3(2f, 2f, 2f), 0.1f).setEase(LeanTweenType.easeOutQuad);
		Play.Text = "play";
	}
	//---
	public void TweenHTPBig() {
		LeanTween.scale(HTPRect, new Vector3(2.1f, 2.1f, 2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		HTP.Text = "<w>how to play??";
	}
	public void TweenHTPDown() {
		LeanTween.scale(HTPRect, new Vector3(2f, 2f, 2f), 0.1f).setEase(LeanTweenType.easeInQuad);
		HTP.Text = "how to play";
	}
	//---
	public void TweenDogGalleryBig() {
		LeanTween.scale(GalRect, new Vector3(2.1f, 2.1f, 2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		GalText.Text = "<w>pup gallery!!";
	}
	public void TweenDogGalleryDown() {
		LeanTween.scale(GalRect, new Vector3(2f, 2f, 2f), 0.1f).setEase(LeanTweenType.easeInQuad);
		GalText.Text = "pup gallery";
	}
	//----
	public void TweenOptionsBig() {
		LeanTween.scale(OptsRect, new Vector3(2.1f, 2.1f, 2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Opts.Text = "<w>options?!";
	}
	public void TweenOptionsDown() {
		LeanTween.scale(OptsRect, new Vector3(2f, 2f, 2f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Opts.Text = "options";
	}
	//----
	public void TweenQuitBig() {
		LeanTween.scale(QuitRect, new Vector3(2.1f, 2.1f, 2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Quit.Text = "<w>quit???";
	}
	public void TweenQuitDown() {
		LeanTween.scale(QuitRect, new Vector3(2f, 2f, 2f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Quit.Text = "quit";
	}
	//----- QUIT YES/NO SCALING & W LETTER ON TEXT TWEEN START
	public void QuitYesBig() {
		// The panel buttons have a non-uniform resting scale, and Big multiplies each axis by
		// about 1.094142: 3.983745 × 1.094142 ≈ 4.358783 and 2.175271 × 1.094142 ≈ 2.380056, with
		// z going from 1 to the factor itself.
		LeanTween.scale(QuitYesRect, new Vector3(4.358783f, 2.380056f, 1.094142f), 0.1f).setEase(LeanTweenType.easeInQuad);
		QuitYes.Text = "<w>yeah : (";
	}
	public void QuitYesDown() {
		// Restores the exact resting scale, so it must match the button's scale set in the scene.
		LeanTween.scale(QuitYesRect, new Vector3(3.983745f, 2.175271f, 1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		QuitYes.Text = "yeah";
	}
	//---
	public void QuitNoBig() {
		// The No, Credits and Stats buttons reuse the same two vectors, so resizing one panel
		// button in the scene means updating all eight vectors.
		LeanTween.scale(QuitNoRect, new Vector3(4.358783f, 2.380056f, 1.094142f), 0.1f).setEase(LeanTweenType.easeInQuad);
		QuitNo.Text = "<w>nah ; )";
	}
	public void QuitNoDown() {
		LeanTween.scale(QuitNoRect, new Vector3(3.983745f, 2.175271f, 1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		QuitNo.Text = "nah";
	}
	//------ OPTIONS PANEL SCALING & W LETTER TEXT TWEEN START -------
	public void CreditsBig() {
		LeanTween.scale(CreditsRect, new Vector3(4.358783f, 2.380056f, 1.094142f), 0.1f).setEase(LeanTweenType.easeInQuad);
		CreditsText.Text = "<w>credits!!"; 
	}
	public void CreditsDown() {
		LeanTween.scale(CreditsRect, new Vector3(3.983745f, 2.175271f, 1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		CreditsText.Text = "credits"; 
	}
	//---
	public void StatsBig() {
		// Only the StatsText label is tweened; the TotalStats block stays as Start wrote it.
		LeanTween.scale(StatsRect, new Vector3(4.358783f, 2.380056f, 1.094142f), 0.1f).setEase(LeanTweenType.easeInQuad);
		StatsText.Text = "<w>your stats!!"; 
	}
	public void StatsDown() {
		LeanTween.scale(StatsRect, new Vector3(3.983745f, 2.175271f, 1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		StatsText.Text = "your stats"; 
	}
	
}
