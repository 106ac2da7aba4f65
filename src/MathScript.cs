/*
 * Runs an addition quiz drawn with immediate-mode GUI. It shows two random numbers from 0 to 9,
 * takes a typed answer and gives a point for each correct one, up to ten. Pressing the button sets
 * checkPressed. The next OnGUI pass plays a click, moves the button 900 pixels down through
 * yOffset to hide it, and starts CheckAnswer. A correct answer waits two seconds and then draws a
 * new question; a wrong one brings the button back and clears the input.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MathScript : MonoBehaviour
{
	public int numOne;

	public int numTwo;

	public string answer = "?";

	public GUIStyle textStyle;

	public int testX;

	public int testY;

	public int testW;

	public int testH;

	public bool checkPressed;

	public int yOffset;

	public int points;

	public string goodBad = string.Empty;

	public AudioClip goodSound;

	public AudioClip badSound;

	public AudioClip buttonSound;

	public virtual void Awake()
	{
		numOne = UnityEngine.Random.Range(0, 10);
		numTwo = UnityEngine.Random.Range(0, 10);
		yOffset = 0;
		points = 0;
		goodBad = string.Empty;
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(0f, Screen.height * 0.5f, Screen.width, 24f), numOne + "  +  " + numTwo + "  =  ", textStyle);
		GUI.Label(new Rect(0f, 10f, Screen.width, 24f), goodBad, textStyle);
		GUI.Label(new Rect(10f, 10f, 300f, 15f), "Total Points" + points + "/10", textStyle);
		answer = GUI.TextArea(new Rect(Screen.width * 0.5f - (-82), Screen.height * 0.5f - 0, 33f, 24f), answer, 50, textStyle);
		GUI.Box(new Rect(415f, 242f, 52f, 29f), string.Empty);
		if (checkPressed)
		{
			GUI.Button(new Rect(389f, 289f, 108f, 23f), "Check Answer");
			checkPressed = false;
			audio.PlayOneShot(buttonSound);
			yOffset = 900;
			StartCoroutine(CheckAnswer());
		}
		else if (GUI.Button(new Rect(389f, 289 + yOffset, 108f, 23f), "Check Answer"))
		{
			checkPressed = true;
		}
	}

	public virtual IEnumerator CheckAnswer()
	{
		int check = numOne + numTwo;
		// The text must match exactly, so for a sum of 7, an entry of 07 or 7 with a space counts
		// as wrong.
		if (answer == check.ToString())
		{
			points += 1;
			goodBad = "Correct!";
			audio.PlayOneShot(goodSound);
			yield return new WaitForSeconds(2f);
			// Reaching ten shows the win message and ends the quiz, leaving the button hidden.
			if (points == 10)
			{
				goodBad = "You Win!";
				yield break;
			}
			NewQuestion();
		}
		else
		{
			yOffset = 0;
			goodBad = "Try Again.";
			answer = string.Empty;
			audio.PlayOneShot(badSound);
		}
	}

	public virtual void NewQuestion()
	{
		numOne = UnityEngine.Random.Range(0, 10);
		numTwo = UnityEngine.Random.Range(0, 10);
		yOffset = 0;
		goodBad = string.Empty;
		answer = string.Empty;
	}

	public virtual void Main()
	{
	}
}
