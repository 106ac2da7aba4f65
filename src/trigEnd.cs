/*
 * Runs the tutorial's final step when a GunLA-tagged collider enters. It starts TutGUI's TheEnd
 * coroutine, drops this object 2000 units, unlocks the cursor, and pays 1000 points only while the
 * saved Tut flag is below 1.
 */
using System;
using UnityEngine;

[Serializable]
public class trigEnd : MonoBehaviour
{
    public GameObject tutHold;
    public int tutorial;
    public int points;

    public virtual void Awake()
    {
        tutorial = PlayerPrefs.GetInt("Tut");
        points = PlayerPrefs.GetInt("PA");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "GunLA")
        {
            StartCoroutine(tutHold.GetComponent<TutGUI>().TheEnd());
            transform.Translate(0, -2000, 0);
            Screen.lockCursor = false;
            if (tutorial < 1)
            {
                // Checked arithmetic throws OverflowException past int.MaxValue; for example, a
                // saved PA of 250 becomes 1250.
                points = checked(points + 1000);
                PlayerPrefs.SetInt("PA", points);
                PlayerPrefs.SetInt("Tut", 1);
            }
        }
    }
}
