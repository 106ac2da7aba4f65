/*
 * Tracks race laps and ends the race. Start sets the lap count and shield points from the pro flag
 * and shows one finish-line object for the current track. OnGUI rebuilds the elapsed lap time as
 * "m:ss" text on every GUI pass and draws the lap counter. FinishLine counts a crossing only while
 * the static cpPass1 flag is set: a middle lap reports to LapInfo and Car, stores the time and
 * restarts the clock, and the last lap spawns flBox, ends the game and loads Results two seconds
 * later.
 */
using System;
using Boo.Lang.Runtime;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CheckPointMain : MonoBehaviour
{
    public GameObject ch01;
    public GameObject finishLine;
    /// <summary>
    /// Held as object, so OnGUI subtracts it through the Boo runtime operator; it is an int 0 until
    /// StartTimer stores a float Time.time.
    /// </summary>
    private object startTime;
    private int lapNumber;
    private int lapNumberGUI;
    private int totalLaps;
    public GameObject lapTimer;
    /// <summary>
    /// Static, so every instance shares one flag; FinishLine does nothing unless it is true, and it
    /// clears the flag on each counted lap.
    /// </summary>
    public static bool cpPass1;
    public GUIStyle LapStyle2;
    public GUIStyle LapStyle;
    private int roundedRestSeconds;
    private int displaySeconds;
    private int displayMinutes;
    public string lap1;
    public string lap2;
    public string lap3;
    public string lap4;
    public int offsetL1;
    public int offsetL2;
    public int offsetL3;
    public int offsetL4;
    /// <summary>
    /// OnGUI fills it with the current lap time text, and FinishLine copies it into lap1, lap2 or
    /// lap4 when it stores a lap.
    /// </summary>
    public object lapText;
    public GameObject cp;
    public GameObject otherCP;
    public GameObject fU;
    public GameObject fP;
    public GameObject fT;
    public GameObject fW;
    public int finNum;
    public GameObject car;
    public GameObject flBox;
    public bool proLevel;
    public int sPoints;
    public CheckPointMain()
    {
        // Defaults only: Start overwrites totalLaps, and each offset stays at 900 until FinishLine
        // stores the matching lap time and sets it to 0.
        lapNumber = 1;
        lapNumberGUI = 1;
        totalLaps = 2;
        offsetL1 = 900;
        offsetL2 = 900;
        offsetL3 = 900;
        offsetL4 = 900;
    }

    static CheckPointMain()
    {
    }

    public void Awake()
    {
        // Gives OnGUI a number to subtract before StartTimer first runs, so the clock counts from
        // Time.time zero until then.
        startTime = 0;
        cp.renderer.enabled = false;
        fU.renderer.enabled = false;
        fP.renderer.enabled = false;
        fT.renderer.enabled = false;
        fW.renderer.enabled = false;
    }

    public void Start()
    {
        proLevel = AssetHolder.proTrue;
        // Non-pro races run 2 laps with 100 shield points per lap; pro races run 3 laps with 200.
        if (!proLevel)
        {
            totalLaps = 2;
            sPoints = 100;
        }
        else
        {
            totalLaps = 3;
            sPoints = 200;
        }
        // Only one of these lines can match the single track number; a number with no matching
        // line leaves all four objects hidden, as Awake left them.
        if (TrackCreate.trackNumber == 1) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 2) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 3) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 4) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 5) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 6) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 7) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 8) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 9) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 10) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 11) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 12) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 13) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 14) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 15) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 16) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 17) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 18) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 19) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 20) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 21) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 22) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 23) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 24) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 25) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 26) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 27) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 28) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 29) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 30) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 31) fT.renderer.enabled = true;
        if (TrackCreate.trackNumber == 32) fU.renderer.enabled = true;
        if (TrackCreate.trackNumber == 33) fW.renderer.enabled = true;
        if (TrackCreate.trackNumber == 34) fP.renderer.enabled = true;
        if (TrackCreate.trackNumber == 36) fT.renderer.enabled = true;
        car = GameObject.FindWithTag("Bike");
    }

    public void StartTimer()
    {
        startTime = Time.time;
    }

    public IEnumerator FinishLine()
    {
        // Clearing cpPass1 and CP01.on here means the next crossing counts only after cpPass1 has
        // been set again.
        if (cpPass1)
        {
            cpPass1 = false;
            CP01.on = false;
            string lapTime = (string)RuntimeServices.Coerce(lapText, typeof(string));
            lapNumber = checked(lapNumber + 1);
            // lapNumberGUI follows lapNumber but stops at totalLaps. Non-pro: the first crossing
            // makes both 2 (Lap 2/2); the second makes lapNumber 3 while the label stays at 2/2.
            if (!proLevel)
            {
                if (lapNumber < 3) lapNumberGUI = checked(lapNumberGUI + 1);
            }
            else if (lapNumber < 4) lapNumberGUI = checked(lapNumberGUI + 1);
            cp.renderer.enabled = false;
            otherCP.renderer.enabled = true;
            // First completed lap in either mode: adds finish seconds to LapInfo, awards sPoints,
            // stores lap1 and restarts the lap clock.
            if (lapNumber == 2)
            {
                UnityRuntimeServices.Invoke(lapTimer.GetComponent(typeof(LapInfo)), "AddSecondsFinish", new object[0], typeof(UnityEngine.MonoBehaviour));
                UnityRuntimeServices.Invoke(car.GetComponent(typeof(Car)), "ShieldAddPoints", new object[]{sPoints}, typeof(UnityEngine.MonoBehaviour));
                lap1 = lapTime;
                offsetL1 = 0;
                StartTimer();
            }
            if (lapNumber == 3)
            {
                // Lap 3 is a middle lap in pro mode but the final crossing in non-pro mode.
                if (proLevel)
                {
                    UnityRuntimeServices.Invoke(lapTimer.GetComponent(typeof(LapInfo)), "AddSecondsFinish", new object[0], typeof(UnityEngine.MonoBehaviour));
                    UnityRuntimeServices.Invoke(car.GetComponent(typeof(Car)), "ShieldAddPoints", new object[]{sPoints}, typeof(UnityEngine.MonoBehaviour));
                    lap2 = lapTime;
                    offsetL2 = 0;
                    StartTimer();
                }
                else
                {
                    // Ending order: spawn flBox at this transform, have LapInfo calculate points,
                    // end the car's game, stop LapInfo's countdown, then load Results after a
                    // two-second wait.
                    UnityEngine.Object.Instantiate(flBox, transform.position, transform.rotation);
                    UnityRuntimeServices.Invoke(lapTimer.GetComponent(typeof(LapInfo)), "CalculatePoints", new object[0], typeof(UnityEngine.MonoBehaviour));
                    UnityRuntimeServices.Invoke(car.GetComponent(typeof(Car)), "EndGame", new object[0], typeof(UnityEngine.MonoBehaviour));
                    UnityRuntimeServices.Invoke(lapTimer.GetComponent(typeof(LapInfo)), "Stopcd", new object[0], typeof(UnityEngine.MonoBehaviour));
                    yield return new WaitForSeconds(2);
                    Application.LoadLevel("Results");
                }
            }
            if (lapNumber == 4)
            {
                // Pro mode's final crossing uses the same ending sequence as non-pro lap 3.
                UnityEngine.Object.Instantiate(flBox, transform.position, transform.rotation);
                UnityRuntimeServices.Invoke(lapTimer.GetComponent(typeof(LapInfo)), "CalculatePoints", new object[0], typeof(UnityEngine.MonoBehaviour));
                UnityRuntimeServices.Invoke(car.GetComponent(typeof(Car)), "EndGame", new object[0], typeof(UnityEngine.MonoBehaviour));
                UnityRuntimeServices.Invoke(lapTimer.GetComponent(typeof(LapInfo)), "Stopcd", new object[0], typeof(UnityEngine.MonoBehaviour));
                yield return new WaitForSeconds(2);
                Application.LoadLevel("Results");
            }
            if (lapNumber == 5)
            {
                lap4 = lapTime;
                offsetL4 = 0;
                StartTimer();
            }
            // Caps the counter at totalLaps. After a final crossing this line runs only once the
            // two-second wait has passed.
            if (lapNumber > totalLaps) lapNumber = totalLaps;
        }
    }

    public void OnGUI()
    {
        // Elapsed seconds are rounded up: Time.time 75.2 with startTime 0 gives 76, which is shown
        // as 1:16.
        roundedRestSeconds = Mathf.CeilToInt(RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", Time.time, startTime)));
        displaySeconds = roundedRestSeconds % 60;
        displayMinutes = roundedRestSeconds / 60;
        lapText = string.Format("{0:0}:{1:00}", displayMinutes, displaySeconds);
        // Draws text such as "Lap 1/3" in LapStyle, 245 pixels right of screen centre and 16
        // pixels down.
        GUI.Label(new Rect(Screen.width * 0.5f + 245, 16, 100, 30), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Lap ", lapNumberGUI), "/"), totalLaps), LapStyle);
    }

    public void Main()
    {
    }
}
