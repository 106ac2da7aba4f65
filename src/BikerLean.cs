/*
 * Plays four lean animations on this object's Animation component, each gated by its own flag so
 * that repeated calls play the clip only once. AllTrue sets all four flags back to true so every
 * clip can play again.
 */
using UnityEngine;

public class BikerLean : MonoBehaviour {

    // Booleans
    public bool LS = true; // Left Stop
    public bool LBS = true; // Left Back Stop
    public bool RS = true; // Right Stop
    public bool RBS = true; // Right Back Stop
    


    public virtual void PlayLeftStop() {
        // The flag is cleared before the clip plays, so later calls do nothing until AllTrue runs.
        if (LS == true ){
            LS = false;
            animation.Play("LeanLeftStop");
        }
    }
    
    public virtual void PlayLeftBackStop() {
        if (LBS == true){
            LBS = false;
            animation.Play("LeanLeftBackStop");
        }
    }
    
    public virtual void PlayRightStop() {
        if (RS == true){
            RS = false;
            animation.Play("LeanRightStop");
        }
    }
    
    public virtual void PlayRightBackStop() {
        if (RBS == true){
            RBS = false;
            animation.Play("LeanRightBackStop");
        }
    }

    public virtual void AllTrue() {
        LS = true;
        LBS = true;
        RS = true;
        RBS = true;
    }

    public virtual void Main() {
    }
}
