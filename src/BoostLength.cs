/*
 * While the static goRace flag is set, holding space together with up grows the jet flame and
 * turns on the boost sound and light, and releasing space shrinks the flame again. FlameGo and
 * FlameNorm set private flags that make Update ramp the flame volume by 0.05 per frame toward 1 or
 * 0. goRace and fire are public statics shared by every instance, and Awake resets both.
 */
using UnityEngine;

public class BoostLength : MonoBehaviour {
    
    public static bool goRace = false;
    public GameObject jetFlame01;
    public bool normFlame = true;
    public bool goFlame = true;
    public bool goBoost = true;
    public GameObject boostLight;
    public GameObject boostStart;
    public static bool fire = true;
    
    private bool playFlameSound;
    private bool stopFlameSound;
    public float flameVolume;

    public virtual void Awake() {
        fire = true;
        goRace = false;
        boostLight.light.enabled = false;
        // The volume ramp starts from the clip's configured volume rather than from zero.
        flameVolume = jetFlame01.audio.volume;
    }

    public virtual void Update() {
        if (goRace == true) {
            if (fire == true) {
                if (Input.GetKey("space") && Input.GetKey("up") && goBoost == true)
                {
                    goFlame = true;
                    normFlame = true;
                    goBoost = false;
                    FlameGo();
                }
                if (Input.GetKeyUp("space") && goFlame == true)
                {
                    goFlame = false;
                    normFlame = true;
                    goBoost = true;
                    FlameNorm();
                }
            }
            if (playFlameSound == true) {
                if (!(flameVolume >= 1)) {
                    // The step is applied once per frame, so a ramp from 0 to 1 takes about 20
                    // frames, and the last step may land slightly past 1.
                    flameVolume += 0.05f;
                    jetFlame01.audio.volume = flameVolume;
                } else { playFlameSound = false; }
            }
            if (stopFlameSound == true) {
                if (!(flameVolume <= 0)) {
                    flameVolume -= 0.05f;
                    jetFlame01.audio.volume = flameVolume;
                } else { stopFlameSound = false; }
            }
        }
    }

    public virtual void FlameNorm() {
        jetFlame01.animation.Play("BoostShrink");
        boostStart.audio.Stop();
        boostLight.light.enabled = false;
        playFlameSound = false;
        stopFlameSound = true;
    }

    public virtual void FlameGo() {
        jetFlame01.animation.Play("BoostGrow");
        boostStart.audio.Play();
        boostLight.light.enabled = true;
        playFlameSound = true;
        stopFlameSound = false;
    }
    
    public virtual void FlameMax() {
        jetFlame01.animation.CrossFade("Booster02");
    }

    public virtual void FlameMin() {
        jetFlame01.animation.CrossFade("Booster01");
    }

    public virtual void Main() {
    }
}
