/*
 * Animates a "Finish" banner. Start sets bGrowOK, and Update then drives GrowBox each frame until
 * the box has widened and then heightened. GrowBox then hands over to TextBlip01, which pulses the
 * label's font size once. OnGUI draws the box centred horizontally around y 150 at its current
 * size.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class FLbox : MonoBehaviour
{
    public GUISkin newSkin;
    public GUIStyle textStyle;
    public GUIStyle textStyleBlack;
    public int b2W;
    public int b2H;
    public int b2Y;
    public int textW;
    public int fX;
    public int fY;
    public bool bGrowOK;
    public bool growBoxH;
    public bool growBoxW;
    public bool growText01;
    public bool shrinkText01;
    public bool blipText01;
    public FLbox()
    {
    }

    public void Awake()
    {
        bGrowOK = false;
        growBoxH = false;
        growBoxW = false;
        growText01 = false;
        shrinkText01 = false;
        blipText01 = false;
        b2W = 0;
        b2H = 3;
        b2Y = 150;
        textW = 300;
    }

    public void Start()
    {
        GoMenu();
    }

    public void Update()
    {
        // growBoxW is set again every frame, so during the height phase GrowBox also finds the
        // width at 640 and re-arms growBoxH.
        if (bGrowOK)
        {
            growBoxW = true;
            GrowBox();
        }
        else
        {
            growBoxW = false;
            growBoxH = false;
        }
        if (blipText01) TextBlip01();
    }

    public void OnGUI()
    {
        GUI.skin = newSkin;
        // The group clips its content, so the text shows only as far as the box has grown; newSkin
        // styles only the box.
        GUI.BeginGroup(new Rect(Screen.width * 0.5f - b2W * 0.5f, b2Y - b2H * 0.5f, b2W, b2H), string.Empty);
        GUI.Box(new Rect(0, 0, b2W, b2H), string.Empty);
        GUI.skin = null;
        // Drawn first one pixel down and right in the black style, as a shadow under the main
        // text.
        GUI.Label(checked(new Rect(fX + 1, fY + 1, textW, 48)), "Finish", textStyleBlack);
        GUI.Label(new Rect(fX, fY, textW, 48), "Finish", textStyle);
        GUI.EndGroup();
    }

    public void GrowBox()
    {
        // Width grows by 20 per frame from 0 to 640, then height by 5 from 3 up to 88, the first
        // value not below 85; that step stops growth and starts the pulse.
        if (growBoxH)
        {
            if (b2H < 85)
            {
                b2H = checked(b2H + 5);
            }
            else
            {
                growBoxH = false;
                growBoxW = true;
                bGrowOK = false;
                growText01 = true;
                blipText01 = true;
            }
        }
        if (growBoxW)
        {
            if (b2W < 640)
            {
                b2W = checked(b2W + 20);
            }
            else
            {
                growBoxW = false;
                growBoxH = true;
            }
        }
    }

    public void TextBlip01()
    {
        int num = textStyle.fontSize;
        // Grows by 2 until the size is at least 55, then shrinks by 2 until it is at most 45:
        // starting at 40 it goes 42 … 56, then 54 … 44, and stops.
        if (growText01)
        {
            if (num < 55)
            {
                num = checked(num + 2);
                textStyle.fontSize = num;
            }
            else
            {
                growText01 = false;
                shrinkText01 = true;
            }
        }
        if (shrinkText01)
        {
            if (num > 45)
            {
                num = checked(num - 2);
                textStyle.fontSize = num;
            }
            else
            {
                blipText01 = false;
                shrinkText01 = false;
            }
        }
    }

    public void GoMenu()
    {
        bGrowOK = true;
    }

    public void Main()
    {
    }
}
