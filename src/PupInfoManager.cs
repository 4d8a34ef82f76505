/*
 * Fills a shared info panel with one pup's name, breed and fact when that pup's public method is
 * called, then opens the panel and shows the pup's picture. Start must run first, since it looks
 * up the panel controller that each method uses. Every method writes the same three text fields,
 * calls ActivatePanel, and then puts one sprite from pupImages onto this object's Image. The
 * methods are independent and can be called in any order; each call fully overwrites what the
 * previous one showed.
 */
using UnityEngine;
using UnityEngine.UI;

public class PupInfoManager : MonoBehaviour {

	public Sprite PupSprite;
	/// <summary>
	/// Each panel method reads a fixed index, from 0 for bo to 51 for ziggy, following the names in
	/// alphabetical order. The array therefore needs at least 52 sprites in that order. With a
	/// shorter array, the later pups throw IndexOutOfRangeException after their text is already
	/// written.
	/// </summary>
	public Sprite[] pupImages;
	/// <summary>
	/// These three text targets are shared by every panel method, and each call sets all three, so
	/// no line from an earlier pup remains.
	/// </summary>
	public SuperTextMesh NameText;
	public SuperTextMesh BreedText;
	public SuperTextMesh FactText;
	PanelController Panel;

	// Use this for initialization
	void Start () {
		// GameObject.Find returns only active objects, so InfoPanel must be active when Start
		// runs. Otherwise Panel is null and each panel method throws at ActivatePanel, leaving the
		// new text written but the sprite unchanged.
		Panel = GameObject.Find("InfoPanel").GetComponent<PanelController>();

	}

	//----- EACH PUP CLICK PANEL --------
	public void BoPanel() {

		// The "name:" and "breed:" prefixes, with two spaces after the colon, are part of each
		// string, so a new entry must include them to match the others.
		NameText.text = "name:  bo";
		BreedText.text = "breed:  cockapoo";
		// The <br> markup inside the string puts the second sentence on its own line.
		FactText.text = "might actually be part cat. <br>or all bunny rabbit.";
		// The texts are filled in before the panel is activated, and the sprite is swapped
		// afterward.
		Panel.ActivatePanel();
		// GetComponent looks up the Image on this object, not on the panel, on every call. If this
		// object has no Image, the lookup gives null and the assignment throws.
		GetComponent<Image>().sprite = pupImages[0];

	}

	public void BuddyPanel() {

		NameText.text = "name:  buddy";
		BreedText.text = "breed:  jack russell terrier";
		// This fact has no markup, so it renders as a single run of text.
		FactText.text = "likes:  cheese, chicken, borking at kitty cats.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[1];
	}

	public void CadburyPanel() {

		NameText.text = "name:  cadbury";
		BreedText.text = "breed:  cardigan welsh corgi";
		FactText.text = "likes:  hunting squirrels, birbs, opossums. v fierce.";
		Panel.ActivatePanel();
		// The index is the only link between a method and its picture. Reordering sprites in the
		// array, or inserting one in the middle, shifts every pup after that point onto the wrong
		// image.
		GetComponent<Image>().sprite = pupImages[2];
	}

	public void CalliePanel() {

		NameText.text = "name:  callie";
		BreedText.text = "breed:  spaniel mix";
		FactText.text = "loves to spoon in the AM (little spoon only).";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[3];
	}

	public void CapotePanel() {

		NameText.text = "name:  capote";
		BreedText.text = "breed:  dachshund";
		FactText.text = "undisputed beach frisbee champ. actual log dog.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[4];
	}

	public void CiscoPanel() {

		NameText.text = "name:  cisco";
		BreedText.text = "breed:  rottweiler mix";
		FactText.text = "thunderstorm hiding spot of choice:  bathtub.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[5];
	}

	public void CleoPanel() {

		NameText.text = "name:  cleo";
		BreedText.text = "breed:  italian greyhound";
		FactText.text = "just a fragile little doggo draped in velvet.";
		Panel.ActivatePanel();
		// Cleo and Coco share a breed but keep separate slots, 6 and 7, because slots follow the
		// names rather than the breeds.
		GetComponent<Image>().sprite = pupImages[6];
	}

	public void CocoPanel() {

		NameText.text = "name:  coco";
		BreedText.text = "breed:  italian greyhound";
		FactText.text = "also a fragile little doggo draped in velvet.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[7];
	}

	public void CosmoPanel() {

		NameText.text = "name:  cosmo";
		BreedText.text = "breed:  papihuahua";
		FactText.text = "good boy?:  oh heck yeah most definitely.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[8];
	}

	public void DaisyPanel() {

		NameText.text = "name:  daisy";
		BreedText.text = "breed:  pembroke welsh corgi";
		FactText.text = "appears cute. may actually be the devil??";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[9];
	}

	public void DavePanel() {

		NameText.text = "name:  #davethewheaten";
		BreedText.text = "breed:  #davethewheaten";
		FactText.text = "smash that like button: #davethewheaten";
		Panel.ActivatePanel();
		// Index 10 is the eleventh sprite, continuing the one-per-pup alphabetical count.
		GetComponent<Image>().sprite = pupImages[10];
	}

	public void FinnPanel() {

		NameText.text = "name:  finn";
		BreedText.text = "breed:  cat";
		FactText.text = "has no teeth. just a whiny baby. is v hungry rn.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[11];
	}

	public void FlorencePanel() {

		NameText.text = "name:  florence";
		BreedText.text = "breed:  fluffy dachshund";
		// The capitals are written literally, because no method changes the case of the strings.
		FactText.text = "named after the ICONIC florence welsch. literal diva.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[12];
	}

	public void GibsonPanel() {

		NameText.text = "name:  gibson";
		BreedText.text = "breed:  lab/border collie mix";
		FactText.text = "sits and stares. is probably stalking you right now.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[13];
	}

	public void GilbertPanel() {

		NameText.text = "name:  gilbert";
		BreedText.text = "breed:  boston terrier";
		FactText.text = "sleepy boy?:  oh you better dang well believe it.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[14];
	}

	public void GizmoPanel() {

		NameText.text = "name:  gizmo";
		BreedText.text = "breed:  pugairn";
		FactText.text = "loves cheese. DOES NOT LOVE halloween.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[15];
	}

	public void GraciePanel() {

		NameText.text = "name:  gracie";
		BreedText.text = "breed:  pembroke welsh corgi";
		FactText.text = "a bouncy little bundle of love and kisses and sploots.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[16];
	}

	public void GunnerPanel() {

		NameText.text = "name:  gunner";
		BreedText.text = "breed:  pembroke welsh corgi";
		FactText.text = "the best neck pillow you could possibly ask for.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[17];
	}

	public void HankPanel() {

		NameText.text = "name:  hank";
		BreedText.text = "breed:  cane corso";
		FactText.text = "nicknames:  piggy baby, mary berry, hanktree, hunky...";
		Panel.ActivatePanel();
		// Slot 18 is the nineteenth sprite in the array.
		GetComponent<Image>().sprite = pupImages[18];
	}

	public void HariboPanel() {

		NameText.text = "name:  haribo";
		BreedText.text = "breed:  glen of imaal terrier";
		FactText.text = "part pupper, mostly a scruffy gummy bear.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[19];
	}

	public void HercPanel() {

		NameText.text = "name:  hercules mulligan";
		BreedText.text = "breed:  boston terrier";
		// The apostrophe needs no escaping inside a C# double-quoted string.
		FactText.text = "good boy?:  not really, tbh. but he's v loved anyway.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[20];
	}

	public void IggyPanel() {

		NameText.text = "name:  iggy";
		BreedText.text = "breed:  chi-poo/fraggle";
		FactText.text = "likes:  to howl at fire trucks, snack on street garbage.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[21];
	}

	public void IndyPanel() {

		NameText.text = "name:  indy";
		BreedText.text = "breed:  puggle";
		FactText.text = "best darn underbite in the five boroughs.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[22];
	}

	public void JacintaPanel() {

		NameText.text = "name:  jacinta";
		BreedText.text = "breed:  border collie mix";
		FactText.text = "doesn't like dog food but LOVES street tacos.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[23];
	}

	public void JessiePanel() {

		NameText.text = "name:  jessie";
		BreedText.text = "breed:  lab mix";
		FactText.text = "a soft sweet kind boy who loves you SO MUCH!!";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[24];
	}

	public void KimoPanel() {

		NameText.text = "name:  kimo";
		BreedText.text = "breed:  pibble";
		FactText.text = "loves humans and has a giant dummy doggo head.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[25];
	}

	public void LemmyPanel() {

		NameText.text = "name:  lemmy";
		BreedText.text = "breed:  chion";
		FactText.text = "an actual escape artist. a tiny fluffy houdini doggo.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[26];
	}

	public void LunaPanel() {

		NameText.text = "name:  luna";
		BreedText.text = "breed:  shepherd/lab mix";
		FactText.text = "will move your hand with her mouth if you stop petting her.";
		Panel.ActivatePanel();
		// Slot 27 continues the count: luna is the twenty-eighth name in alphabetical order.
		GetComponent<Image>().sprite = pupImages[27];
	}

	public void MaebyPanel() {

		NameText.text = "name:  maeby";
		BreedText.text = "breed:  yellow lab";
		FactText.text = "likes:  eating, sleeping, sitting like a proper lady.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[28];
	}

	public void MichiPanel() {

		NameText.text = "name:  michi";
		BreedText.text = "breed: husky";
		FactText.text = "knows how to open doors. michevious mastermind.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[29];
	}

	public void MissyPanel() {

		NameText.text = "name:  missy";
		BreedText.text = "breed:  jack russell terrier";
		FactText.text = "darned cuddly and will snuggle anyone up..";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[30];
	}

	public void MitsuPanel() {

		NameText.text = "name:  mitsu";
		BreedText.text = "breed:  shiba inu";
		FactText.text = "spins in circles and bites her fluffy tail when excited.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[31];
	}

	public void MochiPanel() {

		NameText.text = "name:  mochi";
		BreedText.text = "breed:  husky";
		// Here the <br> is followed by a space, so the second line begins with a space as written.
		FactText.text = "only eats organic fried rice.<br> v refined puppo palate.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[32];
	}

	public void MulderPanel() {

		NameText.text = "name:  mulder";
		BreedText.text = "breed:  dachshund";
		FactText.text = "trots alongside you during walks. wants to believe.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[33];
	}

	public void NelliePanel() {

		NameText.text = "name:  nellie";
		BreedText.text = "breed:  french bulldog";
		FactText.text = "snores so loud she shakes the bed. tennis ball hoarder.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[34];
	}

	public void OshiPanel() {

		NameText.text = "name:  oshi";
		BreedText.text = "breed:  shepherd/collie mix";
		FactText.text = "can't hear, but still loves guitar strums.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[35];
	}

	public void PeachesPanel() {

		NameText.text = "name:  peaches";
		BreedText.text = "breed:  pembroke welsh corgi";
		FactText.text = "loves:  dog parks and snoozin' in the sun.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[36];
	}

	public void PenelopePanel() {

		NameText.text = "name:  penelope";
		BreedText.text = "breed:  boxer";
		FactText.text = "loves squeaky tennis balls. hates flip-flops!!";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[37];
	}

	public void PhineasPanel() {

		NameText.text = "name:  phineas";
		BreedText.text = "breed:  cavapoo";
		FactText.text = "loves to give hugs. does NOT love thunder.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[38];
	}

	public void PiratePanel() {

		NameText.text = "name:  pirate";
		BreedText.text = "breed:  maltese";
		FactText.text = "likes:  being held, eviscerating stuffed animals.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[39];
	}

	public void PoppyPanel() {

		NameText.text = "name:  poppy";
		BreedText.text = "breed:  scottish red lab";
		FactText.text = "world champion sleep-runner/whiner/howler.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[40];
	}

	public void PorterPanel() {

		NameText.text = "name:  porter";
		BreedText.text = "breed:  scruffy muffin";
		FactText.text = "fun fact:  super scared of citrus fruit.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[41];
	}

	public void RaisinPanel() {

		NameText.text = "name:  raisin";
		BreedText.text = "breed:  swiss mountain mutt";
		// The <i> and </i> tags form a markup pair around the sound word; the <br> before it
		// splits the fact into two lines.
		FactText.text = "raisin doesn't bark. <br>raisin <i>a-roos</i>.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[42];
	}

	public void RemyPanel() {

		NameText.text = "name:  remy";
		BreedText.text = "breed:  pug";
		FactText.text = "art gallery pup. <br>crazy about carrots.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[43];
	}

	public void RooPanel() {

		NameText.text = "name:  roo";
		BreedText.text = "breed:  american mutt";
		FactText.text = "never quite grew into her big ol' doggo ears.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[44];
	}

	public void SadiePanel() {

		NameText.text = "name:  sadie";
		BreedText.text = "breed:  old english sheepdog";
		FactText.text = "shaggy sweetheart. will always be a lap dog.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[45];
	}

	public void SnickersPanel() {

		NameText.text = "name:  snickers";
		BreedText.text = "breed:  st. bernard";
		FactText.text = "undisputed loogie-flinging world champ.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[46];
	}

	public void SophiePanel() {

		NameText.text = "name:  sophie";
		BreedText.text = "breed:  goldendoodle";
		FactText.text = "neurotic fluff nugget. loves to munch on toilet paper.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[47];
	}

	public void StarlyPanel() {

		NameText.text = "name:  starly";
		BreedText.text = "breed:  beagle";
		FactText.text = "always sneezes after she drinks water.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[48];
	}

	public void TarPanel() {

		NameText.text = "name:  tar";
		BreedText.text = "breed:  black lab";
		FactText.text = "sweet soft boy. misses his home planet.";
		Panel.ActivatePanel();
		// Slots keep rising by one per method down to the last pup.
		GetComponent<Image>().sprite = pupImages[49];
	}

	public void TaterPanel() {

		NameText.text = "name:  tater";
		BreedText.text = "breed:  pomeranian";
		FactText.text = "tiny teacup pom who never met a stranger.";
		Panel.ActivatePanel();
		GetComponent<Image>().sprite = pupImages[50];
	}

	public void ZiggyPanel() {

		NameText.text = "name:  ziggy";
		BreedText.text = "breed:  chesapeake bay mix";
		FactText.text = "the very best tripod dog in brooklyn.";
		Panel.ActivatePanel();
		// Ziggy uses the last index, 51. A pup added after it would read index 52 and need a 53rd
		// sprite, and it would also need its own public method with its own strings.
		GetComponent<Image>().sprite = pupImages[51];
	}

}
