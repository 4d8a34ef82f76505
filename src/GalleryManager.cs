/*
 * Drives a gallery screen of 52 dog images. On startup it writes a pets-so-far counter into a
 * SuperTextMesh label, then looks up each image's RectTransform by its fixed scene path and caches
 * one per field. Each image then has a pair of public, parameterless methods that start a
 * LeanTween scale animation on that cached RectTransform: one grows it to 1.15 and the other
 * returns it to 1. The only shared state is the set of cached fields, written once in Start and
 * read by the tween methods. Start must therefore have run before any tween method is called, or
 * the tween is handed a null target.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once before the component's first Update. Nothing in this
/// class runs per frame; all later work happens only when one of the tween methods is invoked.
/// </summary>
public class GalleryManager : MonoBehaviour {

	/// <summary>
	/// One private RectTransform per gallery image, 52 in all, in the same alphabetical order as
	/// the lookups in Start. Unity does not serialize private fields without an attribute, so each
	/// one stays null until Start assigns it. The TweenBig and TweenDown pair for an image reads
	/// only that image's own field.
	/// </summary>
	RectTransform BoRect;
	RectTransform BuddyRect;
	RectTransform CadburyRect;
	RectTransform CallieRect;
	RectTransform CapoteRect;
	RectTransform CiscoRect;
	RectTransform CleoRect;
	RectTransform CocoRect;
	RectTransform CosmoRect;
	RectTransform DaisyRect;
	RectTransform DaveRect;
	RectTransform FinnRect;
	RectTransform FlorenceRect;
	RectTransform GibsonRect;
	RectTransform GilbertRect;
	RectTransform GizmoRect;
	RectTransform GracieRect;
	RectTransform GunnerRect;
	RectTransform HankRect;
	RectTransform HariboRect;
	RectTransform HercRect;
	RectTransform IggyRect;
	RectTransform IndyRect;
	RectTransform JacintaRect;
	RectTransform JessieRect;
	RectTransform KimoRect;
	RectTransform LemmyRect;
	RectTransform LunaRect;
	RectTransform MaebyRect;
	RectTransform MichiRect;
	RectTransform MissyRect;
	RectTransform MitsuRect;
	RectTransform MochiRect;
	RectTransform MulderRect;
	RectTransform NellieRect;
	RectTransform OshiRect;
	RectTransform PeachesRect;
	RectTransform PenelopeRect;
	RectTransform PhineasRect;
	RectTransform PirateRect;
	RectTransform PoppyRect;
	RectTransform PorterRect;
	RectTransform RaisinRect;
	RectTransform RemyRect;
	RectTransform RooRect;
	RectTransform SadieRect;
	RectTransform SnickersRect;
	RectTransform SophieRect;
	RectTransform StarlyRect;
	RectTransform TarRect;
	RectTransform TaterRect;
	RectTransform ZiggyRect;

	/// <summary>
	/// Public, so Unity serializes it and it can be set in the Inspector instead of being found by
	/// path like the images. Start writes to it before doing any lookups. If it is left unassigned,
	/// the resulting NullReferenceException ends Start early and none of the 52 RectTransform
	/// fields get set.
	/// </summary>
	public SuperTextMesh TotalPupsText;

	// Use this for initialization
	void Start () {

		// The count is read once from a static on DogManager, and this class never updates the
		// label again afterwards. Only an exact 52 gets the special text; that 52 matches the
		// number of images this class manages.
		if (DogManager.TotalPupsPet == 52) {
			// The angle-bracket tags are SuperTextMesh markup that the label parses, so they style
			// the text rather than appearing literally.
			TotalPupsText.text = "<w><c=rainbow>52/52 total pups pet!!!";
		} else {
			// Every other value lands here, built by concatenation with a leading space. A count
			// of 17 gives " 17/52 total pups pet!!", and 0 gives " 0/52 total pups pet!!". Because
			// the test above is equality, a value such as 53 also takes this branch and reads "
			// 53/52 total pups pet!!".
			TotalPupsText.text = " " + DogManager.TotalPupsPet + "/52 total pups pet!!";
		}

		// Each lookup uses the full hierarchy path, such as TextCanvas/ScrollRect/Panel/Bo/BoFull,
		// so the scaled element is the child ending in Full, not the named parent. GameObject.Find
		// returns only active objects and gives null otherwise. GetComponent on that null throws,
		// which stops Start and leaves this field and every later one null. Renaming, moving or
		// deactivating one image in the scene therefore breaks the tweens of that image and every
		// image after it in this list.
		BoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Bo/BoFull").GetComponent<RectTransform> ();
		BuddyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Buddy/BuddyFull").GetComponent<RectTransform> ();
		CadburyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Cadbury/CadburyFull").GetComponent<RectTransform> ();
		CallieRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Callie/CallieFull").GetComponent<RectTransform> ();
		CapoteRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Capote/CapoteFull").GetComponent<RectTransform> ();
		CiscoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Cisco/CiscoFull").GetComponent<RectTransform> ();
		CleoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Cleo/CleoFull").GetComponent<RectTransform> ();
		CocoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Coco/CocoFull").GetComponent<RectTransform> ();
		CosmoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Cosmo/CosmoFull").GetComponent<RectTransform> ();
		DaisyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Daisy/DaisyFull").GetComponent<RectTransform> ();
		DaveRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Dave/DaveFull").GetComponent<RectTransform> ();
		FinnRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Finn/FinnFull").GetComponent<RectTransform> ();
		FlorenceRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Florence/FlorenceFull").GetComponent<RectTransform> ();
		GibsonRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Gibson/GibsonFull").GetComponent<RectTransform> ();
		GilbertRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Gilbert/GilbertFull").GetComponent<RectTransform> ();
		GizmoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Gizmo/GizmoFull").GetComponent<RectTransform> ();
		GracieRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Gracie/GracieFull").GetComponent<RectTransform> ();
		GunnerRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Gunner/GunnerFull").GetComponent<RectTransform> ();
		HankRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Hank/HankFull").GetComponent<RectTransform> ();
		HariboRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Haribo/HariboFull").GetComponent<RectTransform> ();
		HercRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Herc/HercFull").GetComponent<RectTransform> ();
		IggyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Iggy/IggyFull").GetComponent<RectTransform> ();
		IndyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Indy/IndyFull").GetComponent<RectTransform> ();
		JacintaRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Jacinta/JacintaFull").GetComponent<RectTransform> ();
		JessieRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Jessie/JessieFull").GetComponent<RectTransform> ();
		KimoRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Kimo/KimoFull").GetComponent<RectTransform> ();
		LemmyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Lemmy/LemmyFull").GetComponent<RectTransform> ();
		LunaRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Luna/LunaFull").GetComponent<RectTransform> ();
		MaebyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Maeby/MaebyFull").GetComponent<RectTransform> ();
		MichiRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Michi/MichiFull").GetComponent<RectTransform> ();
		MissyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Missy/MissyFull").GetComponent<RectTransform> ();
		MitsuRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Mitsu/MitsuFull").GetComponent<RectTransform> ();
		MochiRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Mochi/MochiFull").GetComponent<RectTransform> ();
		MulderRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Mulder/MulderFull").GetComponent<RectTransform> ();
		NellieRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Nellie/NellieFull").GetComponent<RectTransform> ();
		OshiRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Oshi/OshiFull").GetComponent<RectTransform> ();
		PeachesRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Peaches/PeachesFull").GetComponent<RectTransform> ();
		PenelopeRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Penelope/PenelopeFull").GetComponent<RectTransform> ();
		PhineasRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Phineas/PhineasFull").GetComponent<RectTransform> ();
		PirateRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Pirate/PirateFull").GetComponent<RectTransform> ();
		PoppyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Poppy/PoppyFull").GetComponent<RectTransform> ();
		PorterRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Porter/PorterFull").GetComponent<RectTransform> ();
		RaisinRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Raisin/RaisinFull").GetComponent<RectTransform> ();
		RemyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Remy/RemyFull").GetComponent<RectTransform> ();
		RooRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Roo/RooFull").GetComponent<RectTransform> ();
		SadieRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Sadie/SadieFull").GetComponent<RectTransform> ();
		SnickersRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Snickers/SnickersFull").GetComponent<RectTransform> ();
		SophieRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Sophie/SophieFull").GetComponent<RectTransform> ();
		StarlyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Starly/StarlyFull").GetComponent<RectTransform> ();
		TarRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Tar/TarFull").GetComponent<RectTransform> ();
		TaterRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Tater/TaterFull").GetComponent<RectTransform> ();
		// Ziggy is the last lookup. Only once this line completes is every cached field non-null,
		// which is the state all 104 tween methods depend on.
		ZiggyRect = GameObject.Find ("TextCanvas/ScrollRect/Panel/Ziggy/ZiggyFull").GetComponent<RectTransform> ();
	}

	/// <summary>
	/// Grows Bo's image from its current scale to 1.15 on all three axes over 0.15 seconds, a 15%
	/// enlargement: a 200-pixel-wide image ends 230 pixels wide. easeInQuad starts slow and speeds
	/// up. At the halfway point (0.075 s), progress is 0.5 squared = 0.25, so starting from 1 the
	/// scale is 1 + 0.15 times 0.25 = 1.0375.
	/// </summary>
	public void BoTweenBig () {
		LeanTween.scale (BoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	/// <summary>
	/// Returns Bo's image to scale 1, which this class treats as the resting size whatever scale
	/// the image had in the scene; an image laid out at another scale is set to 1 after its first
	/// TweenDown. easeOutQuad mirrors the grow curve. Progress at halfway is 1 minus 0.5 squared =
	/// 0.75, so from 1.15 the scale is 1.15 - 0.15 times 0.75 = 1.0375, the same midpoint the grow
	/// tween passes.
	/// </summary>
	public void BoTweenDown () {
		LeanTween.scale (BoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}

	/// <summary>
	/// Same pattern as Bo's pair: each Big method differs only in which cached field it passes.
	/// Pointing a method at the wrong field would animate a different image without any error.
	/// </summary>
	public void BuddyTweenBig () {
		LeanTween.scale (BuddyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void BuddyTweenDown () {
		LeanTween.scale (BuddyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}

	public void CadburyTweenBig () {
		LeanTween.scale (CadburyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CadburyTweenDown () {
		LeanTween.scale (CadburyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}

	public void CallieTweenBig () {
		LeanTween.scale (CallieRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CallieTweenDown () {
		LeanTween.scale (CallieRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// The z component is scaled along with x and y so the scale stays uniform; for a flat UI
	/// image, only x and y change what is drawn.
	/// </summary>
	public void CapoteTweenBig () {
		LeanTween.scale (CapoteRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CapoteTweenDown () {
		LeanTween.scale (CapoteRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// At 0.15 seconds, both the grow and the shrink finish in about nine frames at 60 frames per
	/// second (0.15 times 60 = 9).
	/// </summary>
	public void CiscoTweenBig () {
		LeanTween.scale (CiscoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CiscoTweenDown () {
		LeanTween.scale (CiscoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void CleoTweenBig () {
		LeanTween.scale (CleoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CleoTweenDown () {
		LeanTween.scale (CleoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void CocoTweenBig () {
		LeanTween.scale (CocoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CocoTweenDown () {
		LeanTween.scale (CocoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void CosmoTweenBig () {
		LeanTween.scale (CosmoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void CosmoTweenDown () {
		LeanTween.scale (CosmoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void DaisyTweenBig () {
		LeanTween.scale (DaisyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void DaisyTweenDown () {
		LeanTween.scale (DaisyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void DaveTweenBig () {
		LeanTween.scale (DaveRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void DaveTweenDown () {
		LeanTween.scale (DaveRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void FinnTweenBig () {
		LeanTween.scale (FinnRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void FinnTweenDown () {
		LeanTween.scale (FinnRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void FlorenceTweenBig () {
		LeanTween.scale (FlorenceRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void FlorenceTweenDown () {
		LeanTween.scale (FlorenceRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// The LTDescr that setEase returns is discarded, so this class keeps no handle with which to
	/// cancel, chain or check a running tween.
	/// </summary>
	public void GibsonTweenBig () {
		LeanTween.scale (GibsonRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void GibsonTweenDown () {
		LeanTween.scale (GibsonRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void GilbertTweenBig () {
		LeanTween.scale (GilbertRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void GilbertTweenDown () {
		LeanTween.scale (GilbertRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void GizmoTweenBig () {
		LeanTween.scale (GizmoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void GizmoTweenDown () {
		LeanTween.scale (GizmoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void GracieTweenBig () {
		LeanTween.scale (GracieRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void GracieTweenDown () {
		LeanTween.scale (GracieRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void GunnerTweenBig () {
		LeanTween.scale (GunnerRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void GunnerTweenDown () {
		LeanTween.scale (GunnerRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void HankTweenBig () {
		LeanTween.scale (HankRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void HankTweenDown () {
		LeanTween.scale (HankRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void HariboTweenBig () {
		LeanTween.scale (HariboRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void HariboTweenDown () {
		LeanTween.scale (HariboRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void HercTweenBig () {
		LeanTween.scale (HercRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void HercTweenDown () {
		LeanTween.scale (HercRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void IggyTweenBig () {
		LeanTween.scale (IggyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void IggyTweenDown () {
		LeanTween.scale (IggyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// Pairs with IndyTweenDown below, and both scale the same IndyRect field. The two method names
	/// are not formed alike, so anything that refers to them by name must use each one exactly as
	/// written here.
	/// </summary>
	public void IndyoTweenBig () {
		LeanTween.scale (IndyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	/// <summary>
	/// Like every Down method, this one takes no argument and returns nothing, the shape Unity's
	/// inspector-wired UI events accept for a direct method call.
	/// </summary>
	public void IndyTweenDown () {
		LeanTween.scale (IndyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void JacintaTweenBig () {
		LeanTween.scale (JacintaRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void JacintaTweenDown () {
		LeanTween.scale (JacintaRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void JessieTweenBig () {
		LeanTween.scale (JessieRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void JessieTweenDown () {
		LeanTween.scale (JessieRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void KimoTweenBig () {
		LeanTween.scale (KimoRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void KimoTweenDown () {
		LeanTween.scale (KimoRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void LemmyTweenBig () {
		LeanTween.scale (LemmyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void LemmyTweenDown () {
		LeanTween.scale (LemmyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void LunaTweenBig () {
		LeanTween.scale (LunaRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void LunaTweenDown () {
		LeanTween.scale (LunaRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void MaebyTweenBig () {
		LeanTween.scale (MaebyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void MaebyTweenDown () {
		LeanTween.scale (MaebyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void MichiTweenBig () {
		LeanTween.scale (MichiRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void MichiTweenDown () {
		LeanTween.scale (MichiRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void MissyTweenBig () {
		LeanTween.scale (MissyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void MissyTweenDown () {
		LeanTween.scale (MissyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void MitsuTweenBig () {
		LeanTween.scale (MitsuRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void MitsuTweenDown () {
		LeanTween.scale (MitsuRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void MochiTweenBig () {
		LeanTween.scale (MochiRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void MochiTweenDown () {
		LeanTween.scale (MochiRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// The target is a fixed 1.15, not a multiple of the current scale, so repeated calls never
	/// keep enlarging the image. A second call while the image is already at 1.15 animates from
	/// 1.15 to 1.15 and shows no change.
	/// </summary>
	public void MulderTweenBig () {
		LeanTween.scale (MulderRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void MulderTweenDown () {
		LeanTween.scale (MulderRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void NellieTweenBig () {
		LeanTween.scale (NellieRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void NellieTweenDown () {
		LeanTween.scale (NellieRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void OshiTweenBig () {
		LeanTween.scale (OshiRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void OshiTweenDown () {
		LeanTween.scale (OshiRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void PeachesTweenBig () {
		LeanTween.scale (PeachesRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void PeachesTweenDown () {
		LeanTween.scale (PeachesRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void PenelopeTweenBig () {
		LeanTween.scale (PenelopeRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void PenelopeTweenDown () {
		LeanTween.scale (PenelopeRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void PhineasTweenBig () {
		LeanTween.scale (PhineasRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void PhineasTweenDown () {
		LeanTween.scale (PhineasRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// The two eases work as a pair: ease-in for growing and ease-out for shrinking. Changing only
	/// one of them would make the two directions pass different midpoint scales; with ease-in on
	/// both, for example, the shrink would be at 1.15 - 0.15 times 0.25 = 1.1125 at halfway.
	/// </summary>
	public void PirateTweenBig () {
		LeanTween.scale (PirateRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void PirateTweenDown () {
		LeanTween.scale (PirateRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void PoppyTweenBig () {
		LeanTween.scale (PoppyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void PoppyTweenDown () {
		LeanTween.scale (PoppyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void PorterTweenBig () {
		LeanTween.scale (PorterRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void PorterTweenDown () {
		LeanTween.scale (PorterRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void RaisinTweenBig () {
		LeanTween.scale (RaisinRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void RaisinTweenDown () {
		LeanTween.scale (RaisinRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void RemyTweenBig () {
		LeanTween.scale (RemyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void RemyTweenDown () {
		LeanTween.scale (RemyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void RooTweenBig () {
		LeanTween.scale (RooRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void RooTweenDown () {
		LeanTween.scale (RooRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// Every image keeps the same four-part link: a field, a Find path in Start, a Big method and a
	/// Down method. The 52 in the label text and the equality test counts the same set.
	/// </summary>
	public void SadieTweenBig () {
		LeanTween.scale (SadieRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void SadieTweenDown () {
		LeanTween.scale (SadieRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void SnickersTweenBig () {
		LeanTween.scale (SnickersRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void SnickersTweenDown () {
		LeanTween.scale (SnickersRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void SophieTweenBig () {
		LeanTween.scale (SophieRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void SophieTweenDown () {
		LeanTween.scale (SophieRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void StarlyTweenBig () {
		LeanTween.scale (StarlyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void StarlyTweenDown () {
		LeanTween.scale (StarlyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void TarTweenBig () {
		LeanTween.scale (TarRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void TarTweenDown () {
		LeanTween.scale (TarRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	public void TaterTweenBig () {
		LeanTween.scale (TaterRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	public void TaterTweenDown () {
		LeanTween.scale (TaterRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
	/// <summary>
	/// Last grow method. It scales ZiggyRect, the field assigned by the final lookup in Start, so
	/// it needs Start to have finished completely.
	/// </summary>
	public void ZiggyTweenBig () {
		LeanTween.scale (ZiggyRect, new Vector3 (1.15f, 1.15f, 1.15f), 0.15f).setEase (LeanTweenType.easeInQuad);
	}

	/// <summary>
	/// Last shrink method. Like every Down method, it sets scale 1 on ZiggyRect whether or not
	/// ZiggyTweenBig was called first.
	/// </summary>
	public void ZiggyTweenDown () {
		LeanTween.scale (ZiggyRect, new Vector3 (1f, 1f, 1f), 0.15f).setEase (LeanTweenType.easeOutQuad);
	}
}
