/*
 * Awards points when a collider tagged GunLA enters the trigger, crediting the LapInfo found by
 * the LapTimer tag and the Car found by the Bike tag. The int saved in PlayerPrefs under this
 * object's name decides the branch: 1 pays the full value and anything else the reduced one. After
 * a hit the pickup shows its collected material, while HitFX and Update briefly swap it for a
 * widening flat effect.
 */
using System;
using UnityEngine;

[Serializable]
public class PImain50 : MonoBehaviour {
    public GameObject car;
    public GameObject pI;
    public GameObject lapHolder;
    public int pntNum;
    public GameObject self;
    public Material collectedMat;
    public GameObject piGO;
    public int trackNum;
    public bool pMode;
    public bool pointChange;
    public GameObject effect;
    public float fxScale = 1;
    public bool runFX;

    public void Start() {
        car = GameObject.FindWithTag("Bike");
        lapHolder = GameObject.FindWithTag("LapTimer");
        // A key that was never saved returns 0, which counts as not full value.
        pntNum = PlayerPrefs.GetInt(self.name);
        pMode = AssetHolder.practiceTogg;
        pointChange = false;
        if (pntNum == 2) {
            piGO.GetComponent<Renderer>().material = collectedMat;
            pointChange = true;
        }
        trackNum = TrackCreate.trackNumber;
    }

    public void OnTriggerEnter(Collider other) {
        if (other.CompareTag("GunLA")) {
            StartCoroutine(HitFX());
            // Example: a stored 1 earns 50 once. Change then makes pntNum 2, so every later hit
            // earns 25.
            if (pntNum == 1) {
                lapHolder.GetComponent<LapInfo>().AddPoints(50);
                car.GetComponent<Car>().ShieldAddPoints(50);
                if (!pMode) {
                    lapHolder.GetComponent<LapInfo>().AddPointList(self.name);
                }
            } else {
                lapHolder.GetComponent<LapInfo>().AddPoints2(25);
                car.GetComponent<Car>().ShieldAddPoints(25);
            }

            if (!pointChange) {
                Change();
            }
        }
    }

    public void Update() {
        if (runFX) {
            // Frame-dependent growth: about 30 frames at 60 frames a second take the scale from 1
            // to 2.5.
            fxScale += 0.05f;
            effect.transform.localScale = new Vector3(fxScale, 0, fxScale);
        }
    }

    public System.Collections.IEnumerator HitFX() {
        piGO.GetComponent<Renderer>().enabled = false;
        effect.GetComponent<Renderer>().enabled = true;
        runFX = true;
        yield return new WaitForSeconds(0.5f);
        runFX = false;
        piGO.GetComponent<Renderer>().enabled = true;
        effect.GetComponent<Renderer>().enabled = false;
        fxScale = 1;
        effect.transform.localScale = new Vector3(fxScale, 0, fxScale);
    }

    public void Change() {
        pntNum = 2;
        piGO.GetComponent<Renderer>().material = collectedMat;
    }
}
