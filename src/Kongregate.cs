using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Kongregate : MonoBehaviour
{
		// Local variables
		public bool  isKongregate;
		public int  userId;
		public string  username = "Guest";
		public string  gameAuthToken = "";
		public string  submitted = "";

		public static int  trackID;


		public virtual void  OnKongregateAPILoaded (string userInfoString)
		{
				isKongregate = true;
				string[] parameters;
				// Expects "id|name|token". Fewer than three fields throws, and then the fields
				// after the failing one keep their old values.
				parameters = userInfoString.Split ("|" [0]);
				userId = UnityBuiltins.parseInt (parameters [0]);
				username = parameters [1];
				gameAuthToken = parameters [2];
		}

		public virtual void  Awake ()
		{
				// Keeps this object across scene loads, so the account details parsed once persist
				// between levels.
				Object.DontDestroyOnLoad (this);
		}


		// AWARDING STATISTICS


		// Hands a statistic to the portal's page, when the game runs on the portal.
		void  Submit (string statName, int value)
		{
				if (isKongregate)
				{
						Application.ExternalCall ("kongregate.stats.submit", statName, value);
				}
		}


		// All Tokens
		public virtual void  AllTokens ()
		{
				Submit ("AllTokens", 1);
		}

		// Game Done
		public virtual void  GameDone ()
		{
				Submit ("GameDone", 1);
		}

		// T Achievement
		public virtual void  UnlockT ()
		{
				Submit ("UnlockT", 1);
		}

		// W Achievement
		public virtual void  UnlockW ()
		{
				Submit ("UnlockW", 1);
		}

		// All Achievements
		public virtual void  UnlockAll ()
		{
				Submit ("UnlockAll", 1);
		}

		// Round Survival Bonus
		public virtual void  RoundBonus (int score)
		{
				Submit ("RoundBonus", score);
		}

		// AWARDING HIGHSCORES


		public virtual void  TrackScore (int tNum, int score2)
		{
				Submit ("TrackScore" + tNum, score2);
		}

		public virtual void  Main ()
		{
		}
}
