/*
 * Drives the player's vehicle in a Unity race. It reads the arrow keys, space, C and V, and turns
 * them into a forward force on the ConstantForce component, yaw rotation and camera switches, plus
 * a shield that drains on hits, over time and while boosting past a full boost meter. Update
 * handles input, the thrust multiplier, the boost meters and the camera field of view, and
 * FixedUpdate applies hover, righting, steering and thrust from those values. OnGUI draws the
 * meters from the shared progress and shield fields, and several static fields shared with other
 * scripts are reset in Awake and Start. When the shield reaches zero, EndGame2 plays the crash,
 * scores the lap and loads the Results scene.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Car : MonoBehaviour
{
    /// <summary>
    /// SetupWheel overwrites this with .6 before giving it to each WheelCollider, so the colliders
    /// never get this starting value.
    /// </summary>
    private float wheelRadius = .4f;
    /// <summary>
    /// Applied per wheel in SetupWheel: suspensionRange becomes the suspension distance, front
    /// wheels get the front spring and rear wheels the rear spring, and all wheels share one
    /// damper.
    /// </summary>
    public float suspensionRange = .1f, suspensionDamper = 50, suspensionSpringFront = 18500, suspensionSpringRear = 9000;
    /// <summary>
    /// Per-axis multiplier, in the vehicle's local axes, for the quadratic drag in UpdateDrag;
    /// CheckHandbrake lowers its x and StopHandbraking restores it.
    /// </summary>
    public Vector3 dragMultiplier = new Vector3(2, 5, 1);		
    /// <summary>
    /// topSpeed is entered in miles per hour and converted to metres per second once in Start, so
    /// SetupGears, UpdateDrag and EvaluateSpeedToTurn all read metres per second. GetInput sets
    /// throttle to 1, 0 or -1.
    /// </summary>
    public float throttle, topSpeed = 160;
    private float steer;
    private bool handbrake;
    /// <summary>
    /// Sizes gearSpeeds and engineForceValues in SetupGears; it must be at least 1, because
    /// SetupGears reads the last entry.
    /// </summary>
    public int numberOfGears = 5;	
    /// <summary>
    /// Bounds blended by EvaluateSpeedToTurn: maximumTurn at standstill, minimumTurn from half of
    /// topSpeed upward.
    /// </summary>
    public int maximumTurn = 15, minimumTurn = 10;
    /// <summary>
    /// Seconds the vehicle must stay rolled over before Check_If_Car_Is_Flipped calls FlipCar;
    /// resetTimer counts toward this.
    /// </summary>
    public float resetTime = 5;
    private float resetTimer;

    /// <summary>
    /// Built by SetupGears. gearSpeeds holds each gear's cumulative top speed in metres per second,
    /// and engineForceValues holds the matching power cap used by CalculateEnginePower.
    /// </summary>
    private float[] engineForceValues;
    private float[] gearSpeeds;
    /// <summary>
    /// Gear index chosen by UpdateGear from forward speed; 0 is first gear.
    /// </summary>
    private int currentGear;								
    private float currentEnginePower;						
    /// <summary>
    /// Fraction that the sideways drag multiplier is scaled by while the handbrake is held.
    /// </summary>
    private float handbrakeXDragFactor = 0.5f;
    /// <summary>
    /// Start replaces this with dragMultiplier.x; the handbrake code compares against it to tell
    /// whether drag is still lowered.
    /// </summary>
    private float initialDragMultiplierX = 10;				
    private float handbrakeTime;
    /// <summary>
    /// StopHandbraking runs this from 1 down toward 0 while it restores drag.
    /// </summary>
    private float handbrakeTimer = 1;
    public bool canSteer = true, canDrive = true, firstPush;
    /// <summary>
    /// Static, so other scripts can read it. It becomes true when the up key is released, which
    /// makes FixedUpdate bleed off forward force and the thrust multiplier.
    /// </summary>
    public static bool thrustDown;
    public int carSpeed;
    public bool thrustUp;

    /// <summary>
    /// Forward force at a thrust multiplier of 1. Awake replaces this default with a PlayerPrefs
    /// value, which is 0 for a key that was never saved, and that leaves the vehicle with no
    /// forward force.
    /// </summary>
    public static float thrust = 959000;
    /// <summary>
    /// Throttle level that ramps while up is held. Values above 1 come from the slow top band and
    /// from boosting.
    /// </summary>
    public static float thrustMultiply = 0;
    /// <summary>
    /// Per-second growth of thrustMultiply in each band of the ramp in Update. Awake loads the
    /// first three from PlayerPrefs and sets the fourth back to .005.
    /// </summary>
    public static float thrustJump1 = .08f;
    public static float thrustJump2 = .05f;
    public static float thrustJump3 = .03f;
    public static float thrustJump4 = .005f;

    /// <summary>
    /// Band edges for thrustMultiply. Update uses them to pick the ramp rate and the turn force,
    /// and the braking code drops the multiplier straight to 0 once it is below gearOneTopSpeed.
    /// </summary>
    private float gearOneTopSpeed = .25f;
    private float gearTwoTopSpeed = .5f;
    private float gearThreeTopSpeed = .75f;
    private float gearFourTopSpeed = 1;

    public static bool thrustDown2;
    public bool canBoost;
    private bool boostDown;
    /// <summary>
    /// Ceiling that boosting can raise thrustMultiply to; Awake loads it from PlayerPrefs.
    /// </summary>
    private float boostMax = 1.5f;
    public bool flipMe;
    public float smooth = 2.0F;
    public float tiltAngle = 30.0F;
    public bool offGround;
    public static bool tiltDown;
    /// <summary>
    /// Set by the hover code in FixedUpdate: true when the ground is more than 4 units below, false
    /// when it is between 0.5 and 4 units below.
    /// </summary>
    public bool level;

    public Transform centerOfMass;						
    public Transform[] frontWheels, rearWheels;
    /// <summary>
    /// Filled by SetupWheelColliders, front wheels first and then rear wheels.
    /// </summary>
    private Wheel[] wheels;								
    /// <summary>
    /// A single friction curve shared by every wheel. Because it is a struct, UpdateFriction
    /// changes it and then assigns it to each collider again.
    /// </summary>
    private WheelFrictionCurve wfc;
    /// <summary>
    /// Factor folded into thrustMultiply by each ThrustForward call. At 1 it changes nothing; below
    /// 1 it shrinks the multiplier on every fixed step that up is held.
    /// </summary>
    public static float slowSpeed = 1;

    public Camera camFollow;
    public Camera camBike;
    public Camera camReverse;
    /// <summary>
    /// Records which of the follow and bike cameras was last chosen with C, so releasing V returns
    /// to it.
    /// </summary>
    private bool followCam = true;
    private bool BikeCam;

    /// <summary>
    /// Yaw rate in degrees per second used by the steering in FixedUpdate. Update picks it from the
    /// per-band values as thrustMultiply grows, and Awake loads the four gear values from
    /// PlayerPrefs.
    /// </summary>
    public float turnForce, turnForceG1 = 40, turnForceG2 = 36, turnForceG3 = 32, turnForceG4 = 28, turnForceBoost = 20;
    public float downThrustLocal = 5500000;

    public GameObject ResetPoint;

    /// <summary>
    /// While this is true, the thrust ramp in Update and every force in FixedUpdate are skipped.
    /// </summary>
    public static bool boom;
    /// <summary>
    /// Shield thresholds, highest first. Falling below each one changes the meter display, from a
    /// yellow outer meter at 834 down to a red inner meter at 168; Start writes the same values
    /// again.
    /// </summary>
    private float shieldLevel1 = 834, shieldLevel2 = 668, shieldLevel3 = 500, shieldLevel4 = 334, shieldLevel5 = 168;
    /// <summary>
    /// Static shield total that starts at 1000. Hits, the timer drain and overheated boosting
    /// subtract from it, and reaching 0 starts the crash sequence.
    /// </summary>
    public static float shieldPoints = 1000;
    public bool canHit = true;
    /// <summary>
    /// While this is true, Update removes half a shield point every frame, so the drain rate
    /// depends on the frame rate.
    /// </summary>
    public static bool timerShieldPoints = false;
    /// <summary>
    /// Rate per second at which progress2 fills while overheating; ShieldCount computes it once per
    /// overheating spell.
    /// </summary>
    private float shieldDepleetPoints;
    private float shieldboost;
    private float boosterOverTimeTotal = 10;
    private float boosterTotal = 20;
    /// <summary>
    /// Loaded from PlayerPrefs; BoostCountUP lowers progress by this much per second.
    /// </summary>
    private float boosterRefill;
    private float boosterTime = 20;
    private float boosterOverTime = 10;
    /// <summary>
    /// Lets ShieldCount compute shieldDepleetPoints only once per boost; Update sets it back to
    /// true whenever boosting stops.
    /// </summary>
    public bool getShieldCount = true;
    
    public Texture2D powerGreenOuter, powerGreenInner;
    public Texture2D powerYellowOuter, powerYellowInner;
    public Texture2D powerRedOuter, powerRedInner;
    /// <summary>
    /// Textures currently drawn for the outer and inner shield meters; the shield methods swap them
    /// among the green, yellow and red sets.
    /// </summary>
    public Texture2D powerOuter, powerInner;
    public Texture2D boosterShield, boosterOutline, boosterFull, boosterEmpty, SpeedOutline;
    
    /// <summary>
    /// progress is the boost meter fill, where passing 1 means overheating, and progress2 is the
    /// overheat fill. OnGUI clamps both to 0..1 when drawing.
    /// </summary>
    public float progress, progress2;
    /// <summary>
    /// Screen size is read when the component is created and is not read again later.
    /// </summary>
    private Vector2 pos = new Vector2(Screen.width - 200, Screen.height - 200), size = new Vector2(200, 200), pos2 = new Vector2(550, 200), size2 = new Vector2(100, 250);
    /// <summary>
    /// pOuter and pInner push the shield meter textures down by that many pixels; the shield code
    /// sets them to 500 when the matching shield level is lost.
    /// </summary>
    public int p2x = 550, p2y = 200, s2x = 550, s2y = 200, speedPx = 550, speedPy = 550, speedSx = 550, speedSy = 550, pOuter, pInner;
    public static bool collided;
    public GUIStyle SpeedStyleMain;
    public GUIStyle SpeedStyle, SpeedStyle2, SpeedStyleRed, PointStyleMain;
    public GUIStyle PointStyle, PointStyle2, PointStyleRed;
    /// <summary>
    /// Offsets measured back from the screen's right and bottom edges for the speed, shield and
    /// Overheating labels.
    /// </summary>
    public int speedOffsetX = 125, speedOffsetY = 109, pointOffsetX = 128, pointOffsetY = 109, overHeatOffsetX = 137, overHeatOffsetY = 246;
    /// <summary>
    /// Static pixel offsets added to the meter and Overheating label positions. blinkOffsetOH
    /// starts at 900, which draws the label 900 pixels lower; Start and each space release set it
    /// back to 900.
    /// </summary>
    public static int blinkOffsetOuter = 0, blinkOffsetInner = 0, blinkOffsetOH = 900;
    /// <summary>
    /// Guards that let PlayWarning and StopWarning each act only once until the other one has run.
    /// </summary>
    public static bool warnPlay = true, warnStop = true;
    /// <summary>
    /// One-shot flags that each allow their overheat signal to be sent once; pressing space re-arms
    /// canSendOHText.
    /// </summary>
    public bool canSendOHText = true, canSendOHPowerO = true, canSendOHPowerI = true;
    
    public GameObject BikeRot, Biker;
    public static bool boostAnim;
    public static bool stopBoostAnim;
    public bool startBoostAnim = true;
    public bool boosting;
    
    /// <summary>
    /// Amount added to thrustMultiply per second while boosting; Awake loads it from PlayerPrefs.
    /// </summary>
    public float boostMultiply = .3f;

    public GameObject DeadBody, DeadBodybirth;
    public GameObject LiveBody;
    public GameObject xPlosion;

    public static bool goRace;

    /// <summary>
    /// Lets EndGame2 run its crash sequence only once.
    /// </summary>
    public bool canDie = true;
    /// <summary>
    /// Practice mode, copied from AssetHolder in Start. When it is true, the shield reaching zero
    /// does not end the run.
    /// </summary>
    public bool pMode;

    public int bw1, bw2, bw3;
    public bool bw1go, bw2go, bw3go;

    public bool slow1, energy1, wallShot1, motion1, time1;
    public bool slow2, energy2, wallShot2, motion2, time2;
    public bool slow3, energy3, wallShot3, motion3, time3;

    public object startTime1;
    private int cdSeconds1 = 3, rSeconds1;
    
    public bool startSlow1, startSlow2, startSlow3, endRace;
    public bool thrustDownEnd;
    public float idlePitch, idlePitch2;
    public GameObject thruster;
    
    public static bool startWarn = false, stopWarn = false, timeWarn = false;

    public GameObject lowImpact, highImpact;
    public static bool impact;

    /// <summary>
    /// Damage limit for the lighter impact sound: hits at or below it play lowImpact and stronger
    /// hits play highImpact. Start sets it from the track number.
    /// </summary>
    public int hitStrength;
    public GameObject lapTimer;

    public float wheelCount;

    /// <summary>
    /// Resets per-run state. Static fields keep their values across scene loads, so each shared
    /// flag is set back here or in Start. The handling values are then read from PlayerPrefs, where
    /// GetFloat returns 0 for any key that was never saved.
    /// </summary>
    public virtual void Awake()
    {
        canDie = true;
        LiveBody.renderer.enabled = true;
        warnPlay = true;
        warnStop = true;
        startWarn = false;
        stopWarn = false;
        timeWarn = false;
        // Keeps the engine sound's starting pitch; Update later replaces it with a speed-based
        // pitch.
        idlePitch = this.audio.pitch;
        idlePitch2 = 1;
        thrustDownEnd = false;
        endRace = false;
        turnForce = turnForceG1;

        powerOuter = powerGreenOuter;
        powerInner = powerGreenInner;

        SpeedStyleMain = SpeedStyle;
        PointStyleMain = PointStyle;

        goRace = false;
        shieldPoints = 1000;
        thrustMultiply = 0;
        thrustDown = false;
        thrustUp = false;
        thrustDown2 = false;

        thrust = PlayerPrefs.GetFloat("tsNum");
        thrustJump1 = PlayerPrefs.GetFloat("acNum1");
        thrustJump2 = PlayerPrefs.GetFloat("acNum2");
        thrustJump3 = PlayerPrefs.GetFloat("acNum3");
        // Not stored in PlayerPrefs; it is set back to .005 on every load.
        thrustJump4 = .005f;
        boostMultiply = PlayerPrefs.GetFloat("bMultiply");
        boostMax = PlayerPrefs.GetFloat("bMax");

        turnForceG1 = PlayerPrefs.GetFloat("haNum1");
        turnForceG2 = PlayerPrefs.GetFloat("haNum2");
        turnForceG3 = PlayerPrefs.GetFloat("haNum3");
        turnForceG4 = PlayerPrefs.GetFloat("haNum4");
        boosterRefill = PlayerPrefs.GetFloat("brNum");
    }

    /// <summary>
    /// Runs after Awake, which has set warnStop to true, so the first StopWarning call does act: it
    /// stops the warning sound and clears LapInfo.boostWarn.
    /// </summary>
    public virtual void Start()
    {
        StopWarning();

        pMode = AssetHolder.practiceTogg;

        // FindWithTag returns null when no active object has the tag.
        ResetPoint = GameObject.FindWithTag("StartingPoint");
        lapTimer = GameObject.FindWithTag("LapTimer");
            
        // The wheels must exist before UpdateFriction and CalculateState run, because both loop
        // over the wheels array.
        SetupWheelColliders();
        SetupCenterOfMass();

        // The conversion must come before SetupGears, which builds the gear table from topSpeed;
        // the default 160 mph becomes about 71.5 m/s.
        topSpeed = Convert_Miles_Per_Hour_To_Meters_Per_Second(topSpeed);
        SetupGears();
        // Captured here so that any editor change to dragMultiplier becomes the normal sideways
        // drag for the handbrake code.
        initialDragMultiplierX = dragMultiplier.x;

        shieldLevel1 = 834;
        shieldLevel2 = 668;
        shieldLevel3 = 500;
        shieldLevel4 = 334;
        shieldLevel5 = 168;

        blinkOffsetOuter = 0;
        blinkOffsetInner = 0;
        blinkOffsetOH = 900;

        // Tracks 1 to 3 use the lower limit, so a 60-point hit plays the heavy sound on those
        // tracks and the light sound elsewhere.
        if (TrackCreate.trackNumber == 1 || TrackCreate.trackNumber == 2 || TrackCreate.trackNumber == 3)
            hitStrength = 50;
        else
            hitStrength = 70;
    }

    /// <summary>
    /// Starts the warning sound on the bike camera's audio and sets LapInfo.boostWarn. warnPlay
    /// makes repeated calls each frame do nothing until StopWarning re-arms it.
    /// </summary>
    public virtual void PlayWarning()
    {
        if (warnPlay)
        {
            warnPlay = false;
            warnStop = true;
            camBike.audio.Play();
            LapInfo.boostWarn = true;
        }
    }

    /// <summary>
    /// Mirror of PlayWarning: stops the sound and clears LapInfo.boostWarn once, then does nothing
    /// until PlayWarning runs again.
    /// </summary>
    public virtual void StopWarning()
    {
        if (warnStop)
        {
            warnPlay = true;
            warnStop = false;
            camBike.audio.Stop();
            LapInfo.boostWarn = false;
        }
    }

    /// <summary>
    /// Per-frame input and state, in order: shield drain, camera switching, then, once goRace is
    /// set, the speed readout, engine pitch, thrust multiplier ramp, boosting and the boost meters.
    /// FixedUpdate applies the forces from the values set here.
    /// </summary>
    public virtual void Update()
    {
        if (timerShieldPoints)
            ShieldTimeSubtract(.5f);

        #region Camera Settings        
        // C swaps between the follow and bike cameras, and followCam records the choice.
        if (Input.GetKeyDown(KeyCode.C))
        {
            if (followCam)
            {
                camFollow.enabled = false;
                camBike.enabled = true;
                followCam = false;
            }
            else
            {
                camFollow.enabled = true;
                camBike.enabled = false;
                followCam = true;
            }
        }

        // Holding V shows only the reverse camera; on release the camera chosen with C is enabled
        // again.
        if (Input.GetKey(KeyCode.V))
        {
            camReverse.enabled = true;
            camFollow.enabled = false;
            camBike.enabled = false;
        }

        if (Input.GetKeyUp(KeyCode.V))
        {
            if (followCam)
            {
                camFollow.enabled = true;
                camBike.enabled = false;
            }
            else
            {
                camFollow.enabled = false;
                camBike.enabled = true;
            }
        }
        #endregion
                
        if (goRace == true)
        {
            #region Physics Check
            // The rigidbody is made non-kinematic here, on the first up-key press after the race
            // starts; that press also runs CalculateState once to see which wheels touch the
            // ground.
            if (firstPush == false)
            {
                if (Input.GetKey("up"))
                {
                    firstPush = true;
                    CalculateState();
                    rigidbody.isKinematic = false;
                }
            }
            #endregion

            // Velocity in the vehicle's own axes, so z is forward speed and x is sideways slide.
            Vector3 relativeVelocity = transform.InverseTransformDirection(rigidbody.velocity);
            // The displayed speed is forward speed times 1.5, truncated and never negative; for
            // example, 40 m/s shows as 60.
            carSpeed = (int)(relativeVelocity.z * 1.5F);
            if (carSpeed < 0)
                carSpeed = 0;

            // Pitch rises linearly with displayed speed: at 100 the engine plays at 1.1 and the
            // thruster at 1.3.
            idlePitch = (carSpeed * 0.001F) + 1;
            idlePitch2 = (carSpeed * 0.003F) + 1;
            thruster.audio.pitch = idlePitch2;
            audio.pitch = idlePitch;

            GetInput();
            // UpdateGear reads gearSpeeds, which SetupGears built in Start.
            UpdateGear(relativeVelocity);

            if (Input.GetKey("down"))
            {
                if (endRace == false)
                {
                    // StopRot plays only when braking above a displayed speed of 60.
                    if (carSpeed > 60)
                        BikeRot.animation.CrossFade("StopRot", 0.4f);
                }
            }

            if (Input.GetKey("up"))
            {
                if (endRace == false)
                {
                    if (boom == false)
                    {
                        BikeRot.animation.CrossFade("StartRot", .4f);

                        // The ramp rate depends on the band thrustMultiply is in. The bands share
                        // their edges, so a value exactly on an edge gets two rates in that frame.
                        // With acNum1 stored as .08, going from 0 to .25 takes about 3.1 seconds
                        // of holding up.
                        if (thrustMultiply <= gearOneTopSpeed)
                            thrustMultiply += thrustJump1 * Time.deltaTime;

                        if (thrustMultiply >= gearOneTopSpeed && thrustMultiply <= gearThreeTopSpeed)
                            thrustMultiply += thrustJump2 * Time.deltaTime;

                        if (thrustMultiply >= gearThreeTopSpeed && thrustMultiply <= gearFourTopSpeed)
                            thrustMultiply += thrustJump3 * Time.deltaTime;

                        // From 1 upward the ramp is very slow, and FlameLength.pitchTop is set.
                        if (thrustMultiply >= gearFourTopSpeed)
                        {
                            FlameLength.pitchTop = true;
                            thrustMultiply += thrustJump4 * Time.deltaTime;
                        }
                    }

                    // The turn rate falls as thrustMultiply grows, using the per-band turn forces;
                    // while boosting at or above 1, turnForceBoost replaces the fourth-band value.
                    if (thrustMultiply <= gearOneTopSpeed)
                        turnForce = turnForceG1;

                    if (thrustMultiply >= gearOneTopSpeed && thrustMultiply <= gearThreeTopSpeed)
                        turnForce = turnForceG2;

                    if (thrustMultiply >= gearThreeTopSpeed && thrustMultiply <= gearFourTopSpeed)
                        turnForce = turnForceG3;

                    if (thrustMultiply >= gearFourTopSpeed)
                        turnForce = turnForceG4;

                    if (thrustMultiply >= gearFourTopSpeed && canBoost == true)
                        turnForce = turnForceBoost;
                }

                // Steering costs speed: thrustMultiply drops by .02 per second while left or right
                // is held.
                if (Input.GetKey("left") || Input.GetKey("right"))
                    if (endRace == false)
                        thrustMultiply -= .02f * Time.deltaTime;

                // Pitch also feeds the multiplier: with a local x rotation between 10 and 120
                // degrees it grows by .06 per second, and between 240 and 350 degrees it drops by
                // .03 per second.
                if (transform.localEulerAngles.x > 10 && transform.localEulerAngles.x < 120)
                    thrustMultiply += .06f * Time.deltaTime;

                if (transform.localEulerAngles.x < 350 && transform.localEulerAngles.x > 240)
                    thrustMultiply -= .03f * Time.deltaTime;
            }

            // Pressing space while up is held starts the camera's boost effect; pressing space
            // alone does not.
            if (Input.GetKeyDown("space") && Input.GetKey("up"))
                if (endRace == false)
                    CameraMoveUp600.boost = true;

            // Each new press of space clears the overheat fill and re-arms the Overheating text
            // signal.
            if (Input.GetKeyDown("space"))
            {
                if (endRace == false)
                {
                    progress2 = 0;
                    canSendOHText = true;
                }

            }

            // Boosting needs both keys. Below a displayed speed of 200 the start-boost pose plays
            // and boosting is set; at higher speed the driving-boost pose plays only if boosting
            // is not already set.
            if (Input.GetKey("space") && Input.GetKey("up"))
            {
                if (endRace == false)
                {
                    canBoost = true;

                    if (carSpeed < 200)
                    {
                        BikeRot.animation.CrossFade("StartBoostRot", .2f);
                        boosting = true;
                    }
                    else if ((boosting == false))
                        BikeRot.animation.CrossFade("DrivingBoostRot", .2f);

                    // The boost meter fills until progress passes 1; after that, every boosting
                    // frame goes to EmptyCount, which drains the shield instead.
                    if (progress <= 1)
                        BoostCount();
                    else
                        EmptyCount();
                }
            }

            if (Input.GetKeyUp("up"))
            {
                if (endRace == false)
                {
                    if (carSpeed > 20)
                        BikeRot.animation.CrossFade("StopBoostRot", .5f);
                }
            }

            // Releasing space ends the boost. It stops the warning, lets boostDown pull the
            // multiplier back below 1, and moves the Overheating label back to its 900-pixel
            // offset.
            if (Input.GetKeyUp("space"))
            {
                if (endRace == false)
                {
                    if (canBoost == true)
                    {
                        boosting = false;
                        BikeRot.animation.CrossFade("StopBoostRot", .5f);
                    }

                    StopWarning();

                    canBoost = false;
                    boostDown = true;
                    CameraMoveUp600.boost = false;
                    canSendOHText = false;
                    OverheatText.blinkOH = false;
                    blinkOffsetOH = 900;
                }
            }

            // While boosting below boostMax, thrustMultiply grows by boostMultiply per second and
            // the bike camera's field of view eases toward 75. At 60 frames a second, the Lerp
            // factor is about .05, closing 5 percent of the gap each frame.
            if (canBoost == true && thrustMultiply <= boostMax)
            {
                thrustMultiply += boostMultiply * Time.deltaTime;

                float f = camBike.fieldOfView;
                float f1 = Mathf.Lerp(f, 75, Time.deltaTime * 3);
                camBike.fieldOfView = f1;
            }

            // When not boosting, the field of view eases back toward 55 at a third of that rate.
            // progress2 is drained first through BoostShieldCountUp, and only once it is at or
            // below 0 does BoostCountUP empty the boost meter.
            if (canBoost == false)
            {
                if (camBike.fieldOfView > 55)
                {
                    float f = camBike.fieldOfView;
                    float f1 = Mathf.Lerp(f, 55, Time.deltaTime * 1);
                    camBike.fieldOfView = f1;
                }

                if (progress2 <= 0)
                {
                    if (progress <= 0)
                        progress = 0;
                    else
                        BoostCountUP();
                }
                else
                    BoostShieldCountUp();

                getShieldCount = true;
            }

            // After a boost ends, a multiplier at or above 1 bleeds off at .2 per second; once it
            // is below 1, boostDown clears and the normal ramp takes over.
            if (boostDown == true)
            {
                if (thrustMultiply >= gearFourTopSpeed)
                    thrustMultiply -= .2f * Time.deltaTime;
                else
                    boostDown = false;
            }

        }
    }

    /// <summary>
    /// Ends the run without a crash. It zeroes thrust and the multiplier, stops the boost and flame
    /// effects and switches to the follow camera. endRace blocks further input, and thrustDownEnd
    /// switches FixedUpdate to its end-of-race branch.
    /// </summary>
    public virtual void EndGame()
    {
        endRace = true;
        thrust = 0;
        thrustMultiply = 0;
        canBoost = false;
        thrustDownEnd = true;
        BikeLean.turn = false;
        BoostLength.fire = false;
        FlameLength.fireFlame = false;
        camFollow.enabled = true;
        camBike.enabled = false;
        followCam = true;
    }

    /// <summary>
    /// Crash ending, started as a coroutine by the shield methods. It does nothing in practice
    /// mode, and canDie lets it run only once. Time runs at half speed, and WaitForSeconds uses
    /// scaled time, so the two-second wait lasts about four real seconds before points are
    /// calculated and Results loads.
    /// </summary>
    public virtual IEnumerator EndGame2()
    {
        if (pMode == false)
        {
            if (canDie == true)
            {

                canDie = false;
                Time.timeScale = .5f;

                // The explosion is parented to the bike so it follows it, while the live body is
                // hidden and a dead body is spawned at DeadBodybirth.
                GameObject Shot = (GameObject)Instantiate(xPlosion, BikeRot.transform.position, BikeRot.transform.rotation);
                Shot.transform.parent = BikeRot.transform;

                LiveBody.renderer.enabled = false;

                GameObject dBody = (GameObject)Instantiate(DeadBody, DeadBodybirth.transform.position, DeadBodybirth.transform.rotation);

                endRace = true;
                thrust = 0;
                thrustMultiply = 0;
                canBoost = false;
                thrustDownEnd = true;
                BikeLean.turn = false;
                BoostLength.fire = false;
                FlameLength.fireFlame = false;
                camFollow.enabled = true;
                camBike.enabled = false;
                followCam = true;

                yield return new WaitForSeconds(2);
                lapTimer.GetComponent<LapInfo>().CalculatePoints2();

                Application.LoadLevel("Results");
            }
        }
    }

    /// <summary>
    /// Adds shield points, plays BikeRot's sound and resets the meter display for the new total.
    /// There is no upper cap, so the total can pass 1000. Between 500 and 668 the outer meter
    /// blinks, below 168 the inner meter blinks, and every other band stops the blinking.
    /// </summary>
    public virtual void ShieldAddPoints(int addPoints)
    {
        shieldPoints += addPoints;
        BikeRot.audio.Play();

        if (shieldPoints >= shieldLevel1)
        {
            OverheatPower.blinkOuter = false;
            OverheatPower.reset = true;
            OverheatPower.blinkInner = false;
            powerOuter = powerGreenOuter;
            powerInner = powerGreenInner;
            pOuter = 0;
            pInner = 0;
            blinkOffsetOuter = 0;
            blinkOffsetInner = 0;
        }

        if (shieldPoints < shieldLevel1 && shieldPoints >= shieldLevel2)
        {
            OverheatPower.blinkOuter = false;
            OverheatPower.reset = true;
            OverheatPower.blinkInner = false;
            powerOuter = powerYellowOuter;
            powerInner = powerGreenInner;
            pOuter = 0;
            pInner = 0;
            blinkOffsetOuter = 0;
            blinkOffsetInner = 0;
        }

        if (shieldPoints < shieldLevel2 && shieldPoints >= shieldLevel3)
        {
            OverheatPower.reset = true;
            OverheatPower.blinkOuter = true;
            OverheatPower.blinkInner = false;
            powerOuter = powerRedOuter;
            powerInner = powerGreenInner;
            pInner = 0;
            blinkOffsetOuter = 0;
            blinkOffsetInner = 0;
        }

        if (shieldPoints < shieldLevel3 && shieldPoints >= shieldLevel4)
        {
            OverheatPower.blinkOuter = false;
            OverheatPower.reset = true;
            OverheatPower.blinkInner = false;
            powerOuter = powerGreenOuter;
            powerInner = powerGreenInner;
            // From 334 to 500 the outer meter is pushed down by 500 pixels, the same as the
            // subtract methods do below 500.
            pOuter = 500;
            pInner = 0;
            blinkOffsetOuter = 0;
            blinkOffsetInner = 0;
        }

        if (shieldPoints < shieldLevel4 && shieldPoints >= shieldLevel5)
        {
            OverheatPower.blinkOuter = false;
            OverheatPower.reset = true;
            OverheatPower.blinkInner = false;
            powerInner = powerYellowInner;
            pInner = 0;
            blinkOffsetOuter = 0;
            blinkOffsetInner = 0;
        }

        if (shieldPoints < shieldLevel5)
        {
            OverheatPower.reset = true;
            OverheatPower.blinkInner = true;
            powerInner = powerRedInner;
            pInner = 0;
            PointStyleMain = PointStyleRed;
            blinkOffsetInner = 0;
        }

    }

    /// <summary>
    /// Applies a collision hit as a coroutine. canHit blocks further hits for half a second after
    /// one lands, so several contacts in a row cost only the first hit's points. The threshold
    /// checks are not exclusive: a drop to 300 turns the outer meter red, moves it down and turns
    /// the inner meter yellow in one call.
    /// </summary>
    public virtual IEnumerator ShieldSubtract(float hitPoints)
    {
        if (endRace == false)
        {
            if (canHit == true)
            {
                canHit = false;
                shieldPoints -= hitPoints;

                // The impact sound plays only if the static impact flag was set for this hit; it
                // is then cleared, so the next hit needs it set again.
                if (impact == true)
                {
                    impact = false;

                    if (hitPoints <= hitStrength)
                        lowImpact.audio.Play();
                    else
                        highImpact.audio.Play();
                }

                if (shieldPoints < shieldLevel1)
                    powerOuter = powerYellowOuter;

                if (shieldPoints < shieldLevel2)
                {
                    powerOuter = powerRedOuter;

                    // Nothing in this class sets canSendOHPowerO or canSendOHPowerI back to true,
                    // so from here each blink signal is sent at most once per run.
                    if (canSendOHPowerO == true)
                    {
                        canSendOHPowerO = false;
                        SendOverheatOuterBlink();
                    }
                }

                if (shieldPoints < shieldLevel3)
                    pOuter = 500;

                if (shieldPoints < shieldLevel4)
                    powerInner = powerYellowInner;

                if (shieldPoints < shieldLevel5)
                {
                    powerInner = powerRedInner;
                    PointStyleMain = PointStyleRed;

                    if (canSendOHPowerI == true)
                    {
                        canSendOHPowerI = false;
                        SendOverheatInnerBlink();
                    }
                }

                // At zero or below, the inner meter is moved down and the crash sequence starts;
                // EndGame2's canDie flag stops repeated calls from restarting it.
                if (shieldPoints <= 0)
                {
                    pInner = 500;
                    StartCoroutine(EndGame2());
                }
            }

            // The wait runs whether or not this call landed a hit, so canHit returns half a second
            // after every call made while the race is on.
            yield return new WaitForSeconds(.5f);
            canHit = true;

        }
    }

    /// <summary>
    /// Steady drain called from Update, with the same thresholds as ShieldSubtract but no hit guard
    /// or sound. At .5 per frame and 60 frames a second, a full 1000-point shield lasts about 33
    /// seconds.
    /// </summary>
    public virtual void ShieldTimeSubtract(float timeSub)
    {
        if (endRace == false)
        {
            shieldPoints -= timeSub;

            if (shieldPoints < shieldLevel1)
                powerOuter = powerYellowOuter;

            if (shieldPoints < shieldLevel2)
            {
                powerOuter = powerRedOuter;

                if (canSendOHPowerO == true)
                {
                    canSendOHPowerO = false;
                    SendOverheatOuterBlink();
                }
            }

            if (shieldPoints < shieldLevel3)
                pOuter = 500;

            if (shieldPoints < shieldLevel4)
                powerInner = powerYellowInner;

            if (shieldPoints < shieldLevel5)
            {
                powerInner = powerRedInner;
                PointStyleMain = PointStyleRed;

                if (canSendOHPowerI == true)
                {
                    canSendOHPowerI = false;
                    SendOverheatInnerBlink();
                }
            }

            if (shieldPoints <= 0)
            {
                pInner = 500;
                StartCoroutine(EndGame2());
            }
        }
    }

    /// <summary>
    /// Overheat drain scaled by frame time, so hitPoints2 is in points per second; EmptyCount
    /// passes 50, so a full shield lasts 20 seconds of overheating. The first call of each boost
    /// also starts the Overheating text blinking, and below 500 the outer blink is stopped as that
    /// meter is moved down.
    /// </summary>
    public virtual void ShieldSubtractBoost(float hitPoints2)
    {
        if (endRace == false)
        {
            shieldPoints -= hitPoints2 * Time.deltaTime;

            if (canSendOHText == true)
            {
                canSendOHText = false;
                SendOverheatTextBlink();
            }

            if (shieldPoints < shieldLevel1)
                powerOuter = powerYellowOuter;

            if (shieldPoints < shieldLevel2)
            {
                powerOuter = powerRedOuter;

                if (canSendOHPowerO == true)
                {
                    canSendOHPowerO = false;
                    SendOverheatOuterBlink();
                }
            }

            if (shieldPoints < shieldLevel3)
            {
                pOuter = 500;
                OverheatPower.blinkOuter = false;
            }

            if (shieldPoints < shieldLevel4)
                powerInner = powerYellowInner;

            if (shieldPoints < shieldLevel5)
            {
                powerInner = powerRedInner;
                PointStyleMain = PointStyleRed;

                if (canSendOHPowerI == true)
                {
                    canSendOHPowerI = false;
                    SendOverheatInnerBlink();
                }
            }

            if (shieldPoints <= 0)
            {
                pInner = 500;
                OverheatPower.blinkInner = false;
                StartCoroutine(EndGame2());
            }
        }
    }

    /// <summary>
    /// These methods only set static flags on OverheatPower and OverheatText.
    /// </summary>
    public virtual void SendOverheatOuterBlink()
    {
        OverheatPower.blinkOuter = true;
    }

    public virtual void SendOverheatInnerBlink()
    {
        OverheatPower.reset = true;
        OverheatPower.blinkInner = true;
    }

    public virtual void SendOverheatTextBlink()
    {
        OverheatText.blinkOH = true;
    }

    /// <summary>
    /// Fixes the overheat fill rate at the start of each overheating spell, so progress2 reaches 1
    /// about when the shield would hit zero. With S points left, the shield drains 50 per second
    /// and progress2 fills at 50/S per second, so both take S/50 seconds; 500 points give 10
    /// seconds.
    /// </summary>
    public virtual void ShieldCount()
    {
        if (getShieldCount == true)
        {
            getShieldCount = false;
            shieldDepleetPoints = (1 / shieldPoints) * 50;
        }
    }

    /// <summary>
    /// Fills the boost meter at .35 per second, so an empty meter is full after about 2.9 seconds
    /// of boosting.
    /// </summary>
    public virtual void BoostCount()
    {

        boosterTime -= .35f * Time.deltaTime;
        progress += .35f * Time.deltaTime;
    }

    /// <summary>
    /// Runs every boosting frame once the meter is full. It turns the speed text red, fills the
    /// overheat bar, drains 50 shield points per second and plays the warning unless timeWarn is
    /// set.
    /// </summary>
    public virtual void EmptyCount()
    {
        ShieldCount();
        SpeedStyleMain = SpeedStyleRed;
        progress2 += shieldDepleetPoints * Time.deltaTime;
        ShieldSubtractBoost(50);
        if (timeWarn == false)
            PlayWarning();
    }

    /// <summary>
    /// Recovers the boost meter when not boosting by lowering progress at boosterRefill per second.
    /// progress is first cut back to 1, so an overfull meter starts recovering at once; Update
    /// stops calling this once progress reaches 0.
    /// </summary>
    public virtual void BoostCountUP()
    {
        if (progress > 1)
            progress = 1;

        SpeedStyleMain = SpeedStyle;

        boosterTime += .03f;

        progress -= boosterRefill * Time.deltaTime;
    }

    public virtual void EmptyCountUp()
    {
        boosterTime = 0;
        boosterOverTime += .05f;
    }

    /// <summary>
    /// Empties the overheat fill by a fixed .0015 per frame rather than per second, so recovery
    /// from full takes about 667 frames whatever the frame rate.
    /// </summary>
    public virtual void BoostShieldCountUp()
    {
        progress2 -= .0015f;
    }

    /// <summary>
    /// Draws the HUD near the bottom-right corner, with offsets measured from the screen's right
    /// and bottom edges. The drawing order matters: the full booster texture goes first, then the
    /// empty and shield textures over it, then the outline, the numbers and the shield meters on
    /// top.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(Screen.width - p2x, Screen.height - p2y, s2x, s2y), boosterFull);
        // Heights use the clamped fill, so a progress above 1 still draws no taller than the full
        // bar.
        GUI.DrawTexture(new Rect(Screen.width - p2x, Screen.height - p2y, s2x, s2y * Mathf.Clamp01(progress)), boosterEmpty);
        GUI.DrawTexture(new Rect(Screen.width - p2x, Screen.height - p2y, s2x, s2y * Mathf.Clamp01(progress2)), boosterShield);

        GUI.DrawTexture(new Rect(pos.x, pos.y, size.x, size.y), boosterOutline);

        GUI.Label(new Rect(Screen.width - pointOffsetX, Screen.height - pointOffsetY, 55, 20), Mathf.RoundToInt(shieldPoints).ToString(), PointStyleMain);

        GUI.Label(new Rect(Screen.width - speedOffsetX, Screen.height - speedOffsetY, 55, 20), carSpeed.ToString(), SpeedStyleMain);
        // The Overheating label is drawn every frame; only its position changes, through
        // blinkOffsetOH.
        GUI.Label(new Rect(Screen.width - overHeatOffsetX, Screen.height - overHeatOffsetY + blinkOffsetOH, 55, 20), "Overheating", SpeedStyleRed);

        GUI.DrawTexture(new Rect(pos.x, pos.y + pOuter + blinkOffsetOuter, size.x, size.y), powerOuter);
        GUI.DrawTexture(new Rect(pos.x, pos.y + pInner + blinkOffsetInner, size.x, size.y), powerInner);
    }

    /// <summary>
    /// Physics step, skipped until goRace is set and while boom is true. It holds the vehicle down
    /// with forces chosen from a raycast and rights its roll, then applies friction, drag and
    /// engine power. It turns the vehicle on left and right and sets the ConstantForce's forward
    /// force from thrustMultiply.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (goRace == true && boom == false)
        {
            if (tiltDown == true && level == false)
            {
                if (transform.localEulerAngles.x > 270)
                    if (transform.localEulerAngles.x < 45)
                        rigidbody.AddRelativeTorque(Vector3.right * Time.deltaTime * 50000);
            }

            #region Track Check For Flying
            // A ray straight down from the vehicle chooses the hover forces. Over the tagged
            // track, 0.5 to 4 units of clearance gets a moderate pull in world and local space,
            // and beyond 4 a stronger world pull with pitch correction. Clearance of 0.5 or less,
            // or exactly 4, gets none; other surfaces get the moderate pull, and no hit gets no
            // force.
            RaycastHit hit = new RaycastHit();

            if (Physics.Raycast(transform.position, -Vector3.up, out hit))
            {
                float distance = hit.distance;

                if (hit.collider.tag == "Flat" || hit.collider.tag == "Up600" || hit.collider.tag == "Up1200" || hit.collider.tag == "Track" || hit.collider.tag == "Up12002")
                {
                    if (distance > 0.5 && distance < 4)
                    {
                        level = false;
                        rigidbody.AddForce(-Vector3.up * 5500000 * Time.deltaTime);
                        rigidbody.AddRelativeForce(-Vector3.up * 5500000 * Time.deltaTime);

                        // Roll correction. localEulerAngles runs from 0 to 360, so 1 to 179 is a
                        // roll one way and 181 to 359 the other, and the torque pushes back toward
                        // 0. Within a degree of level, or near 180, no torque is added.
                        if (transform.localEulerAngles.z > 1)
                            if (transform.localEulerAngles.z < 179)
                                rigidbody.AddRelativeTorque(-Vector3.forward * 500000 * Time.deltaTime);

                        if (transform.localEulerAngles.z > 181)
                            if (transform.localEulerAngles.z < 359)
                                rigidbody.AddRelativeTorque(Vector3.forward * 500000 * Time.deltaTime);
                    }

                    if (distance > 4)
                    {
                        rigidbody.AddForce(-Vector3.up * 8500000 * Time.deltaTime);
                        level = true;

                        if (transform.localEulerAngles.z > 1)
                            if (transform.localEulerAngles.z < 179)
                                rigidbody.AddRelativeTorque(-Vector3.forward * 500000 * Time.deltaTime);

                        if (transform.localEulerAngles.z > 181)
                            if (transform.localEulerAngles.z < 359)
                                rigidbody.AddRelativeTorque(Vector3.forward * 500000 * Time.deltaTime);

                        // Pitch correction while high above the track: the first torque acts about
                        // the world x axis and the second, half as large, about the local x axis.
                        if (transform.localEulerAngles.x > 3)
                            if (transform.localEulerAngles.x < 179)
                                rigidbody.AddTorque(Vector3.right * Time.deltaTime * 400000);

                        if (transform.localEulerAngles.x > 181)
                            if (transform.localEulerAngles.x < 359)
                                rigidbody.AddRelativeTorque(Vector3.right * Time.deltaTime * 200000);
                    }
                }
                else
                {
                    rigidbody.AddForce(-Vector3.up * 5500000 * Time.deltaTime);

                    // Over untagged surfaces, only larger rolls of 90 to 270 degrees are pushed
                    // back.
                    if (transform.localEulerAngles.z > 90)
                        if (transform.localEulerAngles.z < 180)
                            rigidbody.AddRelativeTorque(-Vector3.forward * 500000 * Time.deltaTime);

                    if (transform.localEulerAngles.z > 180)
                        if (transform.localEulerAngles.z < 270)
                            rigidbody.AddRelativeTorque(Vector3.forward * 500000 * Time.deltaTime);
                }
            }
            #endregion

            // Friction and drag use this step's local velocity, and CalculateEnginePower then
            // keeps currentEnginePower within the band of the gear set in Update.
            Vector3 realtiveVelocity = transform.InverseTransformDirection(rigidbody.velocity);
            UpdateFriction(realtiveVelocity);
            UpdateDrag(realtiveVelocity);
            CalculateEnginePower(realtiveVelocity);

            #region Steer
            // Steering rotates the transform directly at turnForce degrees per second, not through
            // wheel forces, and is blocked while collided is set.
            if (Input.GetKey("left"))
                if (endRace == false)
                    if (collided == false)
                        transform.Rotate(-Vector3.up * Time.deltaTime * turnForce);

            if (Input.GetKeyUp("left"))
                if (endRace == false)
                    transform.Rotate(-Vector3.up * 0);

            if (Input.GetKeyUp("right"))
                if (endRace == false)
                    transform.Rotate(Vector3.up * 0);

            if (Input.GetKey("right"))
                if (endRace == false)
                    if (collided == false)
                        transform.Rotate(Vector3.up * Time.deltaTime * turnForce);
            #endregion

            // Holding up sets the forward force on every fixed step and clears both thrust-decay
            // flags.
            if (Input.GetKey("up"))
            {
                if (endRace == false)
                {
                    if (collided == false)
                    {
                        thrustUp = true;
                        thrustDown = false;
                        thrustDown2 = false;
                        ThrustForward();
                    }
                }
            }

            // Releasing up starts the decay handled by the thrustDown block below.
            if (Input.GetKeyUp("up"))
            {
                if (endRace == false)
                {
                    canBoost = false;
                    thrustDown = true;
                    CameraMoveUp600.boost = false;
                }
            }

            // Down sets a backward force of half of thrust times the step time and lowers the
            // multiplier by .05 per second; below gearOneTopSpeed the multiplier drops straight to
            // 0.
            if (Input.GetKey("down"))
            {
                if (endRace == false)
                {
                    float down = -thrust * .5f * Time.deltaTime;
                    Vector3 down1 = constantForce.relativeForce;
                    down1.z = down;
                    constantForce.relativeForce = down1;

                    thrustDown = false;
                    thrustDown2 = false;

                    if (thrustMultiply >= gearOneTopSpeed)
                        thrustMultiply -= .05f * Time.deltaTime;
                    else
                        thrustMultiply = 0;
                }
            }
            // Releasing down removes the backward force and starts the per-step decay handled by
            // thrustDown2.
            if (Input.GetKeyUp("down"))
            {
                if (endRace == false)
                {
                    Vector3 down1 = constantForce.relativeForce;
                    down1.z = 0;
                    constantForce.relativeForce = down1;
                    thrustDown2 = true;
                }
            }

            // Coasting: the multiplier drops by .08 per second and a forward force shrinks by 1
            // percent each fixed step, halving in about 69 steps. A backward force is left
            // unchanged.
            if (thrustDown == true)
                if (endRace == false)
                {
                    float down = constantForce.relativeForce.z;

                    if (thrustMultiply >= gearOneTopSpeed)
                        thrustMultiply -= .08f * Time.deltaTime;
                    else
                        thrustMultiply = 0;

                    if (down > 0)
                    {
                        float down2 = down * 0.99f;
                        Vector3 down3 = constantForce.relativeForce;
                        down3.z = down2;
                        constantForce.relativeForce = down3;
                    }
                }

            // This decay is per fixed step rather than per second: .01 each step, which is .5 a
            // second at Unity's default of 50 steps a second.
            if (thrustDown2 == true)
                if (endRace == false)
                {
                    if (thrustMultiply >= gearOneTopSpeed)
                        thrustMultiply -= .01f;
                    else
                        thrustMultiply = 0;
                }

            // After the race ends, every input block above is skipped because it checks endRace;
            // this block sets the backward force and keeps lowering the multiplier to 0.
            if (thrustDownEnd == true)
            {
                float down = -thrust * .5f * Time.deltaTime;
                Vector3 down1 = constantForce.relativeForce;
                down1.z = down;
                constantForce.relativeForce = down1;

                thrustDown = false;
                thrustDown2 = false;

                if (thrustMultiply >= gearOneTopSpeed)
                    thrustMultiply -= .05f * Time.deltaTime;
                else
                    thrustMultiply = 0;
            }
        }
    }

    /// <summary>
    /// Sets the ConstantForce's local z force to thrust × thrustMultiply × slowSpeed and leaves its
    /// x and y unchanged. A negative multiplier is first raised to 0, so this never pushes
    /// backward. The product is written back into thrustMultiply, so a slowSpeed of .5 halves the
    /// multiplier on every call.
    /// </summary>
    public virtual void ThrustForward()
    {
        if (endRace == false)
        {
            if (thrustMultiply <= 0)
                thrustMultiply = 0;

            float applyThrust = thrustMultiply * slowSpeed;

            float thruster = thrust * applyThrust;
            Vector3 thrust1 = constantForce.relativeForce;
            thrust1.z = thruster;
            constantForce.relativeForce = thrust1;

            thrustMultiply = applyThrust;
        }
    }

    /// <summary>
    /// Builds one WheelCollider per wheel transform. The friction curve must be set up first,
    /// because SetupWheel copies wfc into each collider.
    /// </summary>
    public virtual void SetupWheelColliders()
    {
        SetupWheelFrictionCurve();

        wheels = new Wheel[frontWheels.Length + rearWheels.Length];
        int index = 0;
        // Front wheels fill the array first and rear wheels follow. The wheels array is sized
        // above to hold frontWheels.Length + rearWheels.Length entries.
        foreach (Transform wheelTransform in frontWheels)
        {
            wheels[index] = SetupWheel(wheelTransform, true);
            index++;
        }
        foreach (Transform wheelTransform in rearWheels)
        {
            wheels[index] = SetupWheel(wheelTransform, false);
            index++;
        }
    }

    /// <summary>
    /// Starting sideways friction; UpdateFriction replaces both values with speed-dependent ones on
    /// every fixed step.
    /// </summary>
    public virtual void SetupWheelFrictionCurve()
    {
        wfc = new WheelFrictionCurve();
        wfc.extremumSlip = 1;
        wfc.extremumValue = 50;
        wfc.asymptoteSlip = 2;
        wfc.asymptoteValue = 25;
        wfc.stiffness = 1;
    }

    /// <summary>
    /// Creates a child object under the vehicle that holds a WheelCollider at the wheel's position
    /// and rotation, sets its suspension and wraps it in a Wheel. Front wheels are re-parented
    /// under a new steer-column object and marked as steering, and rear wheels are marked as
    /// driving.
    /// </summary>
    public virtual Wheel SetupWheel(Transform wheelTransform, bool isFrontWheel)
    {
        GameObject wheelColliderGO = new GameObject(wheelTransform.name + " Collider");
        wheelColliderGO.transform.position = wheelTransform.position;
        wheelColliderGO.transform.parent = transform;
        wheelColliderGO.transform.rotation = wheelTransform.rotation;

        WheelCollider wheelCollider = wheelColliderGO.AddComponent(typeof(WheelCollider)) as WheelCollider;
        wheelCollider.suspensionDistance = suspensionRange;

        // suspensionSpring is a struct, so it is copied, changed and assigned back; changing js
        // alone would not reach the collider.
        JointSpring js = wheelCollider.suspensionSpring;
        if (isFrontWheel)
            js.spring = suspensionSpringFront;
        else
            js.spring = suspensionSpringRear;

        js.damper = suspensionDamper;
        wheelCollider.suspensionSpring = js;

        Wheel wheel = new Wheel();
        wheel.collider = wheelCollider;
        wheelCollider.sidewaysFriction = wfc;
        wheel.wheelGraphic = wheelTransform;
        // GetComponentsInChildren includes the wheel's own transform at index 0, so index 1 is the
        // first child transform found; a wheel with no child transform makes this throw.
        wheel.tireGraphic = ((wheelTransform.GetComponentsInChildren(typeof(Transform)))[1] as Transform);


        wheelRadius = .6f;
        wheel.collider.radius = wheelRadius;

        if (isFrontWheel) {
            wheel.steerWheel = true;
            GameObject steerColumn = new GameObject(wheelTransform.name + " Steer Column");
            steerColumn.transform.position = wheelTransform.position;
            steerColumn.transform.rotation = wheelTransform.rotation;
            steerColumn.transform.parent = transform;
            wheelTransform.parent = steerColumn.transform;
        }
        else
            wheel.driveWheel = true;

        return wheel;
    }

    /// <summary>
    /// Moves the rigidbody's centre of mass only when a marker is assigned. The marker's local
    /// position is used, so it must be a direct child of the vehicle for the value to line up.
    /// </summary>
    public virtual void SetupCenterOfMass()
    {
        if (centerOfMass != null)
            rigidbody.centerOfMass = centerOfMass.localPosition;
    }

    /// <summary>
    /// Each gear adds a quarter of the speed still left, so the steps shrink. With 160 mph (71.53
    /// m/s) and 5 gears, gearSpeeds are about 17.88, 31.29, 41.35, 48.90 and 54.55 m/s. The caps
    /// are the squared gear speeds times topSpeed over the last gear speed, about 1.311 here, so
    /// first gear's cap is about 419.
    /// </summary>
    public virtual void SetupGears()
    {
        engineForceValues = new float[numberOfGears];
        gearSpeeds = new float[numberOfGears];

        float topGearTopSpeed = topSpeed;
        for (int i = 0; i < numberOfGears; i++)
        {
            if (i > 0)
                gearSpeeds[i] = topGearTopSpeed / 4 + gearSpeeds[i - 1];
            else
                gearSpeeds[i] = topGearTopSpeed / 4;
            topGearTopSpeed -= topGearTopSpeed / 4;
        }

        // The last gear speed always falls short of topSpeed, so factor is above 1.
        float factor = topSpeed / gearSpeeds[gearSpeeds.Length - 1];

        for (int j = 0; j < numberOfGears; j++)
        {
            float speedSquare = gearSpeeds[j] * gearSpeeds[j];
            engineForceValues[j] = speedSquare * factor;
        }
    }

    /// <summary>
    /// The checks run in order, so holding both keys gives -1, and releasing down while up is still
    /// held gives 0 for that one frame.
    /// </summary>
    public virtual void GetInput()
    {
        if (Input.GetKey("up"))
            throttle = 1;
        if (Input.GetKeyUp("up"))
            throttle = 0;
        if (Input.GetKeyUp("down"))
            throttle = 0;
        if (Input.GetKey("down"))
            throttle = -1;

        steer = Input.GetAxis("Horizontal");
    }

    /// <summary>
    /// Holding space lowers the sideways drag to handbrakeXDragFactor of its normal value, once, at
    /// the press. On release, StopHandbraking restores it over as many seconds as space was held,
    /// capped at 5.
    /// </summary>
    public virtual void CheckHandbrake()
    {
        if (Input.GetKey("space"))
        {
            if (handbrake == false)
            {
                handbrake = true;
                handbrakeTime = Time.time;
                dragMultiplier.x = initialDragMultiplierX * handbrakeXDragFactor;
            }
        }
        else
        {
            if (handbrake == true)
            {
                handbrake = false;
                StartCoroutine(StopHandbraking(Mathf.Min(5, Time.time - handbrakeTime)));
            }
        }
    }

    /// <summary>
    /// Raises dragMultiplier.x back in equal shares per frame; a normal value of 2 lowered to 1 and
    /// held for 2 seconds gives diff 1, restored at .5 per second. The loop also stops if the
    /// handbrake is pressed again, and afterwards x is set to exactly the normal value.
    /// </summary>
    public virtual IEnumerator StopHandbraking(float seconds)
    {
        float diff = initialDragMultiplierX - dragMultiplier.x;
        handbrakeTimer = 1;
        while (dragMultiplier.x < initialDragMultiplierX && !handbrake)
        {
            dragMultiplier.x += diff * (Time.deltaTime / seconds);
            handbrakeTimer -= Time.deltaTime / seconds;
            yield return null;
        }
        dragMultiplier.x = initialDragMultiplierX;
        handbrakeTimer = 0;
    }

    /// <summary>
    /// Counts time while the roll angle is between 100 and 200 degrees and calls FlipCar once that
    /// lasts longer than resetTime; any frame outside the range restarts the count.
    /// </summary>
    public virtual void Check_If_Car_Is_Flipped()
    {
        if (transform.localEulerAngles.z > 100 && transform.localEulerAngles.z < 200)
            resetTimer += Time.deltaTime;
        else
            resetTimer = 0;

        if (resetTimer > resetTime)
            FlipCar();
    }

    /// <summary>
    /// LookRotation with only a forward vector uses world up, so this keeps the facing direction
    /// and removes roll. The vehicle is then lifted half a unit and its motion stopped.
    /// </summary>
    public virtual void FlipCar()
    {
        transform.rotation = Quaternion.LookRotation(transform.forward);
        transform.position = transform.position + Vector3.up * 0.5F;
        rigidbody.velocity = Vector3.zero;
        rigidbody.angularVelocity = Vector3.zero;
        resetTimer = 0;
        currentEnginePower = 0;
    }

    /// <summary>
    /// Counts the gear boundaries below the forward speed, checking every gear but the last. At 35
    /// m/s with the default table it passes 17.88 and 31.29 but not 41.35, giving gear 2; reversing
    /// stays in gear 0.
    /// </summary>
    public virtual void UpdateGear(Vector3 relativeVelocity)
    {
        currentGear = 0;
        for (int i = 0; i < (numberOfGears - 1); i++)
            if (relativeVelocity.z > gearSpeeds[i])
                currentGear = i + 1;
    }

    /// <summary>
    /// Quadratic drag per local axis, -v|v| scaled by dragMultiplier and applied as a world force
    /// times mass, so it acts as an acceleration. While the handbrake has lowered x drag, sideways
    /// drag is divided by speed over a reduced top speed, forward drag grows up to double when
    /// moving along the facing, and a force along the velocity is added. Otherwise sideways drag is
    /// scaled by topSpeed over speed.
    /// </summary>
    public virtual void UpdateDrag(Vector3 relativeVelocity)
    {
        Vector3 relativeVelocity2 = new Vector3(-relativeVelocity.x * Mathf.Abs(relativeVelocity.x), -relativeVelocity.y * Mathf.Abs(relativeVelocity.y), -relativeVelocity.z * Mathf.Abs(relativeVelocity.z));

        Vector3 totalDrag = Vector3.Scale(dragMultiplier, relativeVelocity2);

        if (initialDragMultiplierX > dragMultiplier.x)
        {
            totalDrag.x = totalDrag.x / (relativeVelocity.magnitude / (topSpeed / (1 + (2 * handbrakeXDragFactor))));
            totalDrag.z = totalDrag.z * (1 + Mathf.Abs(Vector3.Dot(rigidbody.velocity.normalized, transform.forward)));
            totalDrag += rigidbody.velocity * Mathf.Clamp01(rigidbody.velocity.magnitude / topSpeed);
        }
        else
            totalDrag.x = totalDrag.x * (topSpeed / relativeVelocity.magnitude);

        if (Mathf.Abs(relativeVelocity.x) < 5 && !handbrake) //If player is slowly drifting, the car will gradually stop.
            totalDrag.x = -relativeVelocity.x * dragMultiplier.x;

        rigidbody.AddForce(transform.TransformDirection(totalDrag) * rigidbody.mass * Time.deltaTime);
    }

    /// <summary>
    /// Grip falls with the square of sideways speed: at 10 m/s sideways the extremum is 300-100=200
    /// and the asymptote 150-50=100, and from about 17.3 m/s both reach 0. Every wheel gets the
    /// same curve for both forward and sideways friction.
    /// </summary>
    public virtual void UpdateFriction(Vector3 relativeVelocity)
    {
        float sqrVel = relativeVelocity.x * relativeVelocity.x;
        wfc.extremumValue = Mathf.Clamp(300 - sqrVel, 0, 300);
        wfc.asymptoteValue = Mathf.Clamp(150 - sqrVel / 2, 0, 150);
        foreach (Wheel wheel in wheels)
        {
            wheel.collider.sidewaysFriction = wfc;
            wheel.collider.forwardFriction = wfc;
        }
    }

    /// <summary>
    /// Power falls by 200 per second with no throttle and by 300 per second when throttle opposes
    /// the motion. Otherwise it rises by 200 per second times EvaluateNormPower of twice its share
    /// of the top cap, fast at low power and slow near the cap. It is then clamped between the
    /// previous and current gear caps, or between 0 and first gear's cap in gear 0.
    /// </summary>
    public virtual void CalculateEnginePower(Vector3 relativeVelocity)
    {
        if (throttle == 0)
            currentEnginePower -= Time.deltaTime * 200;
        else {
            if (HaveTheSameSign(relativeVelocity.z, throttle))
            {
                float normPower = (currentEnginePower / engineForceValues[engineForceValues.Length - 1]) * 2;
                currentEnginePower += Time.deltaTime * 200 * EvaluateNormPower(normPower);
            }
            else
                currentEnginePower -= Time.deltaTime * 300;
        }

        if (currentGear == 0)
            currentEnginePower = Mathf.Clamp(currentEnginePower, 0, engineForceValues[0]);
        else
            currentEnginePower = Mathf.Clamp(currentEnginePower, engineForceValues[currentGear - 1], engineForceValues[currentGear]);
    }

    /// <summary>
    /// canSteer and canDrive each become true once any grounded wheel of that kind is found; with
    /// no wheel on the ground both stay false.
    /// </summary>
    public virtual void CalculateState()
    {
        canDrive = false; //if not grounded, the player can't apply engine force. 
        canSteer = false;
        foreach (Wheel wheel in wheels)
            if (wheel.collider.isGrounded)
            {
                if (wheel.steerWheel)
                    canSteer = true;
                if (wheel.driveWheel)
                    canDrive = true;
            }
    }

    /// <summary>
    /// The forward force is current power times mass and is skipped while the handbrake is on. If
    /// throttle opposes the motion, a braking force of first gear's cap times mass is used instead.
    /// </summary>
    public virtual void ApplyThrottle(bool canDrive, Vector3 relativeVelocity)
    {
        if (canDrive)
        {
            float appliedForce = 0;
            float reverseForce = 0;

            if (HaveTheSameSign(relativeVelocity.z, throttle))
            {
                if (!handbrake)
                    appliedForce = Mathf.Sign(throttle) * currentEnginePower * rigidbody.mass; //F=MA
            }
            else
                reverseForce = Mathf.Sign(throttle) * engineForceValues[0] * rigidbody.mass; //F=MA

            rigidbody.AddForce(transform.forward * Time.deltaTime * (appliedForce + reverseForce));
        }
    }

    /// <summary>
    /// Turns the vehicle about a pivot to its side at 3 units for steer 0 and 3 / sin 60° ≈ 3.46 at
    /// full steer. The turn rate is forward speed over that distance, clamped to a tenth of
    /// EvaluateSpeedToTurn. While the handbrake has lowered drag, extra yaw is added about the
    /// midpoint of the first two front wheels, which must exist; it turns a random way when there
    /// is no steer and little spin.
    /// </summary>
    public virtual void ApplySteering(bool canSteer, Vector3 relativeVelocity)
    {
        if (canSteer)
        {
            float distToFrontWheel = 3 / Mathf.Sin((90 - (steer * 30)) * Mathf.Deg2Rad);
            float maxSpeedToTurn = EvaluateSpeedToTurn(rigidbody.velocity.magnitude);
            float speed2 = Mathf.Clamp(relativeVelocity.z / distToFrontWheel, -maxSpeedToTurn / 10, maxSpeedToTurn / 10);
            transform.RotateAround(transform.position + (transform.right * distToFrontWheel * steer), transform.up, speed2 * Mathf.Rad2Deg * Time.deltaTime * steer);
            Vector3 sphere = transform.position + (transform.right * distToFrontWheel * steer);
            Vector3 sphere1 = sphere + Vector3.up * 15;
            // Draws a 15-unit red line up from the pivot in the Scene view; it does not affect
            // play.
            Debug.DrawLine(sphere, sphere1, Color.red);

            if (initialDragMultiplierX > dragMultiplier.x)
            {
                float direction = Mathf.Sign(steer);

                if (steer == 0)
                    if (rigidbody.angularVelocity.y < 1)
                        direction = UnityEngine.Random.Range(-1F, 1F);
                    else
                        direction = rigidbody.angularVelocity.y;

                transform.RotateAround(transform.TransformPoint((frontWheels[0].localPosition + frontWheels[1].localPosition) * 0.5F),
                    transform.up, rigidbody.velocity.magnitude * Mathf.Clamp01(1 - (rigidbody.velocity.magnitude / topSpeed)) * direction * Time.deltaTime * 2);
            }

        }
    }

    /// <summary>
    /// 0.44704 is the exact number of metres per second in one mile per hour, and the reverse
    /// factor is its reciprocal.
    /// </summary>
    public virtual float Convert_Miles_Per_Hour_To_Meters_Per_Second(float value) { return value * 0.44704F; }
    public virtual float Convert_Meters_Per_Second_To_Miles_Per_Hour(float value) { return value * 2.23693629F; }

    /// <summary>
    /// Mathf.Sign returns 1 for 0, so a standstill counts as moving forward.
    /// </summary>
    public virtual bool HaveTheSameSign(float first, float second) { return Mathf.Sign(first) == Mathf.Sign(second); }

    /// <summary>
    /// Gives the full maximumTurn at standstill, falling linearly to minimumTurn at half of
    /// topSpeed and staying there. With topSpeed 71.53 m/s, 17.88 m/s is halfway down the slope and
    /// gives 10 + 0.5 × 5 = 12.5 with the default limits.
    /// </summary>
    public virtual float EvaluateSpeedToTurn(float speed)
    {
        if (speed > topSpeed / 2)
            return minimumTurn;

        float scale = 1 - (speed / (topSpeed / 2));
        return minimumTurn + scale * (maximumTurn - minimumTurn);
    }

    /// <summary>
    /// A piecewise line that is 10 at 0, 1 at 1 and 0.1 at 2; 0.5 gives 5.5 and 1.5 gives 0.55, so
    /// power gain slows as it nears the top cap.
    /// </summary>
    public virtual float EvaluateNormPower(float normPower)
    {
        return normPower >= 1 ? 1.9F - normPower * 0.9F : 10 - normPower * 9;
    }

    /// <summary>
    /// Maps forward speed onto 0..1 across the gears: gear g starts at g × 0.1, and the fraction
    /// through that gear fills the rest. Halfway through gear 2 gives 0.5 × 0.8 + 0.2 = 0.6.
    /// </summary>
    public virtual float GetGearState()
    {
        Vector3 relativeVelocity = transform.InverseTransformDirection(rigidbody.velocity);
        float highGearSpeed = currentGear != 0 ? gearSpeeds[currentGear - 1] : 0;
        return ((relativeVelocity.z - highGearSpeed) / (gearSpeeds[currentGear] - highGearSpeed)) * (1 - currentGear * 0.1F) + currentGear * 0.1F;
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// One wheel of the bike: its collider, its graphics, and whether it steers or drives.
/// </summary>
[System.Serializable]
public class Wheel
{
    public WheelCollider collider;
    public Transform wheelGraphic;
    public Transform tireGraphic;
    /// <summary>
    /// Set by Car.SetupWheel, where front wheels steer and rear wheels drive; CalculateState reads
    /// both flags.
    /// </summary>
    public bool driveWheel = false;
    public bool steerWheel = false;
}
