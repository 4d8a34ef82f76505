/*
 * Builds the game-over screen. On start it finds its text objects, picks "person" or "people" for
 * the talk count, and draws one random ending and one random verdict. After a half-second delay, a
 * coroutine writes the summary from the static counters. The public methods come in pairs: each
 * pair grows one button label to 2.1 or shrinks it back to 2 and swaps its text. The last public
 * method opens a prefilled tweet page in the browser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameOverManager : MonoBehaviour
{
	SuperTextMesh statstext;
	SuperTextMesh Play;
	RectTransform PlayRect;
	SuperTextMesh Back;
	RectTransform BackRect;
	SuperTextMesh Share;
	RectTransform ShareRect;

	const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
	const string TWEET_LANGUAGE = "en";

	string peopleOrPerson;

	string ending;
	string verdict;

	/// <summary>
	/// Each ending is inserted after "then" in the summary, and the inline tags in it are left for
	/// the text component to render.
	/// </summary>
	string[] endings = new string[]{
		"you went home and watched <br>cartoons until you fell asleep",
		"you went home and watched<br>90s anime until you fell asleep",
		"you went home and listened to 20 episodes of your favorite podcast",
		"you went home and read internet conspiracy theories until you fell asleep",
		"you went home and watched old game shows until you fell asleep",
		"you went home and read <w=seasick>spooky ghost stories</w> with the lights on",
		"you went home and took internet personality quizzes until you fell asleep",
		"you went home and had ice cream for dinner because <j=convo>NOBODY CAN STOP YOU</j>",
		"you went home and ordered an aggressive amount of food delivery",
		"you went home and played <br><w>video games</w> and it was glorious",
		"you went home and had cereal for dinner because <j=convo>YOU ARE AN ADULT</j>",
		"you went home and looked at relatable content on the internet",
		"you went home and watched your favorite movie ~with director’s commentary~",
		"you went home and read a <br><w=sassy>saucy</w> paranormal romance mystery novel",
		"you went home and lit candles and had a bubble bath because heck yeah",
		"you went home and played board games with your roommate <j=convo>AND DESTROYED THEM</j>",
		"you went home and watched nature documentaries until you fell asleep",
		"you went home and read <br><w=sassy>saucy</w> fan-fiction on the internet",
		"you went home and binge-watched baking shows all night",
		"you went home and read <br>comic books until you fell asleep",
		"you went home and ordered and ate a truly impressive amount of pizza",
		"you went home and looked at rad skate trick videos on the internet",
		"you went home and won an internet argument with a stranger",
		"you went home and looked at <br>funny cat pictures on the internet",
	};

	string[] verdicts = new string[]{
		"(it was’t a big deal)",
		"(it wasn’t a huge deal)",
		"(it could’ve been worse)",
		"(it worked out okay)",
		"(it was pretty great)",
		"(it was pretty rad)",
		"(it was the right choice)",
		"(it was a solid choice)",
		"(it was the right move)",
		"(you don’t regret it)",
		"(everything worked out fine)",
		"(heck yeah)",
	};

	void Start ()
	{
		// GameObject.Find returns null when a path is missing, so renaming any of these canvas
		// children makes Start throw before the coroutine runs.
		statstext = GameObject.Find("TextCanvas/statstext").GetComponent<SuperTextMesh>();
		Play = GameObject.Find("TextCanvas/playagaintext").GetComponent<SuperTextMesh>();
		PlayRect  = GameObject.Find("TextCanvas/playagaintext").GetComponent<RectTransform>();
		Back = GameObject.Find("TextCanvas/backtext").GetComponent<SuperTextMesh>();
		BackRect  = GameObject.Find("TextCanvas/backtext").GetComponent<RectTransform>();
		Share = GameObject.Find("TextCanvas/sharetext").GetComponent<SuperTextMesh>();
		ShareRect  = GameObject.Find("TextCanvas/sharetext").GetComponent<RectTransform>();

		// With a TalkedTo of 1 this gives "talked to 1 person", while 0, 2 or a negative count all
		// give "people".
		if(InteractScript.TalkedTo > 1)
		{
			peopleOrPerson = "people";
		}
		else if(InteractScript.TalkedTo == 1)
		{
			peopleOrPerson = "person";
		}
		else if(InteractScript.TalkedTo <= 0)
		{
			peopleOrPerson = "people";
		}

		// The integer overload of Random.Range excludes its upper bound, so the index always falls
		// within 0 to Length-1.
		ending = endings[UnityEngine.Random.Range(0, endings.Length)];
		verdict = verdicts[UnityEngine.Random.Range(0, verdicts.Length)];

		// The coroutine is started by its name as a string, so renaming GameOverText without
		// updating this call stops the summary from appearing.
		StartCoroutine ("GameOverText");
	}

	IEnumerator GameOverText()
	{
		yield return new WaitForSeconds(0.5f);

		// For 3 pups, 2 rooms and 1 talk, the text reads "you pet 3 pups, explored 2 rooms, and
		// talked to 1 person at the party!", followed by the ending and the verdict in smaller
		// sizes.
		statstext.Text = "you pet <w>" + Countdown.PupsPet + " pups</w>, explored <w=seasick>" + InteractScript.RoomsExplored + " rooms</w>, and talked to <j=convo>" + InteractScript.TalkedTo + " " + peopleOrPerson + "</j> at the party!<size=16><br><br>then " + ending + "<size=14><br><br>" + verdict;
	}

	public void PlayTweenBig()
	{
		// The hover state eases up to 2.1 over a tenth of a second, and PlayTweenDown returns the
		// label to its resting scale of 2.
		LeanTween.scale(PlayRect, new Vector3(2.1f,2.1f,2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Play.Text = "<w>play again??";
	}

	public void PlayTweenDown()
	{
		LeanTween.scale(PlayRect, new Vector3(2f,2f,2f), 0.1f).setEase(LeanTweenType.easeOutQuad);
		Play.Text = "play again";
	}

	public void BackTweenBig()
	{
		LeanTween.scale(BackRect, new Vector3(2.1f,2.1f,2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Back.Text = "<w>back to title?!";
	}

	public void BackTweenDown()
	{
		LeanTween.scale(BackRect, new Vector3(2f,2f,2f), 0.1f).setEase(LeanTweenType.easeOutQuad);
		Back.Text = "back to title";
	}

	public void ShareBig()
	{
		LeanTween.scale(ShareRect, new Vector3(2.1f,2.1f,2.1f), 0.1f).setEase(LeanTweenType.easeInQuad);
		Share.Text = "<w>share!!";
	}

	public void ShareDown()
	{
		LeanTween.scale(ShareRect, new Vector3(2f,2f,2f), 0.1f).setEase(LeanTweenType.easeOutQuad);
		Share.Text = "share";
	}

	public void ShareToTwitter(string textToDisplay)
	{
		textToDisplay = ("wowzers!! i pet " + Countdown.PupsPet + " pups at a house party in a video game! studio.example/pet-the-pup");

		// Both values are escaped so that the spaces and punctuation in the message survive as
		// query-string parameters.
		Application.OpenURL(TWITTER_ADDRESS +
			"?text=" + WWW.EscapeURL(textToDisplay) +
			"&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
	}
}
