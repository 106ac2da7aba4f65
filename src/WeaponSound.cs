/*
 * Plays one-shot sound effects through this object's AudioSource, one method per clip. The two
 * stop sounds are latched by static flags, so each plays once across all instances until its flag
 * is set back to false, and nothing in this class resets them.
 */
using UnityEngine;

public class WeaponSound : MonoBehaviour {

    public AudioClip energyStartSound;
    public AudioClip energyStopSound;
    public AudioClip wallShotSound;
    public AudioClip SlowSound;
    public AudioClip motionStartSound;
    public AudioClip motionStopSound;
    public AudioClip timerSound3;
    public AudioClip timerSound5;
    public static bool moStop = false;
    public static bool enStop = false;
    
    public virtual void WallShot() {
        // PlayOneShot lets overlapping calls layer their sounds instead of cutting off the clip
        // already playing.
        audio.PlayOneShot(wallShotSound);
    }

    public virtual void Slow() {
        audio.PlayOneShot(SlowSound);
    }

    public virtual void eStart() {
        audio.PlayOneShot(energyStartSound);
    }

    public virtual void Timer3() {
        audio.PlayOneShot(timerSound3);
    }

    public virtual void Timer5() {
        audio.PlayOneShot(timerSound5);
    }

    public virtual void eStop() {
        if (enStop == false){
            enStop = true;
            audio.PlayOneShot(energyStopSound);
        }
    }

    public virtual void mStart() {
        audio.PlayOneShot(motionStartSound);
    }

    public virtual void mStop() {
        if (moStop == false){
            moStop = true;
            audio.PlayOneShot(motionStopSound);
        }
    }

    public virtual void Main() {
    }
}
