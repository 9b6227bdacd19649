/*
 * Sets up and runs one driving level. Start reads the saved coins and level, picks the car, places
 * it, switches on that level's object and sets three star times. A coroutine started from Start
 * then moves trigringobj or trigringobj2 and shows the controls. While the level runs, Update
 * swaps the race and brake buttons by a slider's value, and GameManager.instance.setingchose picks
 * one of three control layouts. ScaleChangetoZero and ScaleChangetoOne hide and restore the
 * controls and share the scalone flag with Update. The PlayerPrefs keys "levelConditions" and
 * "Level" hold the current and the highest unlocked level, and they are rewritten before each
 * scene load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Vehicles.Car;
using UnityEngine.Advertisements;

using VacuumShaders.TerrainToMesh;

/// <summary>
/// The public GameObject and Slider fields are serialized references, and the code reads them
/// without null checks. Every field a method uses must be assigned in the scene, or that method
/// stops with an exception at its first access.
/// </summary>
public class gamecntroler : MonoBehaviour
{
    /// <summary>
    /// steerslider, gasslider and camslider are only shown or hidden. Their values live on the
    /// Slider fields steer, gascontrols and heightcamera, which steerpointerup, gaspointerup and
    /// heightcam read or reset.
    /// </summary>
    public GameObject steerslider;
    public GameObject gasslider;
    public GameObject camslider;
    public Slider steer;
   
    public Slider gascontrols;
    /// <summary>
    /// h holds heightcamera's value times 5. It is recomputed on every heightcam call and read only
    /// there.
    /// </summary>
    float h;
    float d;
public Slider heightcamera;
    /// <summary>
    /// coins displays coin, which Start loads from the "coin" key. Nothing in this class writes
    /// that key back.
    /// </summary>
    public Text coins;
    public int coin;
    /// <summary>
    /// Main_player is the entry of Mainplayer chosen by GameManager.instance.carsno in Start. Every
    /// placement, camera target and pause step goes through it, so carsno must be a valid index
    /// into Mainplayer.
    /// </summary>
    public GameObject Main_player;
    public GameObject[] Mainplayer;
    /// <summary>
    /// levelsdata is indexed by level number minus one: level 1 uses entry 0 and level 75 uses
    /// entry 74. The array therefore needs at least 75 entries for every level to load.
    /// </summary>
    public GameObject[] levelsdata;
    public Text leveltext;
    public GameObject[] dumyplayer;
    public GameObject[] arrowsarray;
    /// <summary>
    /// timemangerobj must carry a timeManager component, because Start writes that component's
    /// three star times for the chosen level.
    /// </summary>
    public GameObject timemangerobj;
    public GameObject racebtn;
    /// <summary>
    /// campostion picks which of camposition's two camera presets comes next. When it is true, the
    /// next call applies distance 5 and height 12; when it is false, the next call returns to
    /// distance 6 and height 3.
    /// </summary>
    bool campostion;
    public GameObject timerdialog;
    float leveltime;
    /// <summary>
    /// These four flags are set true in Start and in resume_game, and false in btnpause. pausechk
    /// also blocks btnpause from running a second time before a resume.
    /// </summary>
    public bool timeoverchk, levelcompltchk, gameoverchk, pausechk;
   
    /// <summary>
    /// btntouch belongs to layout 1 of btnchoseoptn and btnsteering to layout 2. handbrakis,
    /// imrdrive and imgreverse are shown or hidden by ScaleChangetoOne, ScaleChangetoZero and
    /// Update.
    /// </summary>
    public GameObject btntouch;
    public GameObject btnsteering;
    public GameObject handbrakis;
  public GameObject imrdrive;
   public  GameObject imgreverse;
   /// <summary>
   /// In Update, slidervalget's value decides which pair is shown. A value of 0 or below gives the
   /// race button with imrdrive, and a value above 0 gives the brake button with imgreverse.
   /// </summary>
   public Slider slidervalget;
/// <summary>
/// transparentobj is only ever switched on, by tansparenimg.
/// </summary>
public GameObject transparentobj;
public GameObject brakebtn;
  private RCCCarControllerV2  rcccnrl;
    /// <summary>
    /// levelscompletlist must be true for Endfuntion to raise "Level". next_level and skip_level
    /// set it just before they call Endfuntion. Start clears it, and Endfuntion clears it once its
    /// range check passes.
    /// </summary>
    public bool levelscompletlist;
    /// <summary>
    /// rccmaincamera must carry an EVP.VehicleCameraController. Start, waitforlevelstart,
    /// camposition and heightcam all write that controller's target, distance or height.
    /// </summary>
    public GameObject rccmaincamera;
   

   
    //steering controls
    public GameObject leftbtn;
    /// <summary>
    /// leftbtn and rightbtn are the steering buttons of layout 2. Every other layout deactivates
    /// them and scales them to zero.
    /// </summary>
    public GameObject rateusdilog;
    public GameObject rightbtn;


 /// <summary>
 /// sliderobjis is only hidden, once, in Start's setup block.
 /// </summary>
 public GameObject sliderobjis;
    /// <summary>
    /// geardriveoptn, steeringoptn and breakoptn are option panels switched with the layouts.
    /// steeringoptn is often hidden by scaling it to zero rather than deactivating it, so it can
    /// stay active while invisible.
    /// </summary>
    public GameObject geardriveoptn;
    public GameObject steeringoptn;
    public GameObject breakoptn;
  float stuntEndTime = -1f;
    /// <summary>
    /// camera() shows camobjis and camslider in turn: while one is shown, the other is hidden.
    /// </summary>
    public GameObject camobjis;
    /// <summary>
    /// levelstartchk becomes true in waitforlevelstart just before the level branches test it.
    /// Nothing in this class sets it back to false.
    /// </summary>
    bool levelstartchk;

/// <summary>
/// pausedialog is shown by btnpause and pausedelly and hidden by resume_game.
/// </summary>
public GameObject pausedialog;
    public GameObject gameoverdialog,levlecompletedialog,levleallgamecomplet,timeoverdialog;
    bool lavalreplycompltchk=true;
   /// <summary>
   /// True until waitforlevelstart runs. Update does nothing while it is true.
   /// </summary>
   bool levelsetupchk=true;
    /// <summary>
    /// waitforlevelstart moves trigringobj for levels 1 to 55 and trigringobj2 for levels 56 to 75.
    /// Every target uses y -18.22, except level 4, which uses -18.29.
    /// </summary>
    public GameObject trigringobj;
    public GameObject trigringobj2;

    /// <summary>
    /// scalone is true while the in-level controls are shown. ScaleChangetoOne sets it and
    /// ScaleChangetoZero clears it, and Update swaps buttons only while it is true.
    /// </summary>
    bool scalone=true;
    int playerindex = 0;
    /// <summary>
    /// cam is camera()'s toggle. When it is true, the next call shows camslider.
    /// </summary>
    public bool cam=true;
    /// <summary>
    /// ScaleChangetoZero hides pausebtn and scales it to zero, and ScaleChangetoOne restores it at
    /// a scale of about 0.888.
    /// </summary>
    public GameObject pausebtn;
    public bool park=true;
    /// <summary>
    /// valueis is the level number. Start reads it once and waitforlevelstart reuses it, so a later
    /// change to "levelConditions" in the same scene does not change it.
    /// </summary>
    int valueis;

    /// <summary>
    /// Runs once when the scene loads. It first loads the coins and the level, activates the chosen
    /// car and aims the camera at it. The setup block then hides the controls and starts the
    /// coroutine. Finally the matching level branch places the car, switches on the level's object
    /// and writes the star times. Because the branches set absolute positions, they overwrite the
    /// shift the setup block applies.
    /// </summary>
    void Start()
    {
        
      // GetInt returns 0 when "coin" was never saved, so a first run shows 0 coins.
      coin =PlayerPrefs.GetInt("coin");
        coins.text = "" + coin;
        // The camera starts on distance 6 and height 3 below. campostion true makes the first
        // camposition call switch to the distance 5, height 12 preset.
        campostion = true;
        // Clearing levelscompletlist means Endfuntion can raise "Level" only after next_level or
        // skip_level sets the flag again.
        levelscompletlist = false;
        // "levelConditions" picks the level to build, and GetInt returns 0 when the key is
        // missing. A value of 0, or anything above 75, matches no branch in Start or
        // waitforlevelstart. Then no level object is switched on, no star times are set and no goal
        // marker is moved.
        valueis = PlayerPrefs.GetInt("levelConditions");
       
        

        // carsno indexes Mainplayer directly. A value outside the array throws here and ends
        // Start, so none of the level setup below runs.
        Main_player = Mainplayer[GameManager.instance.carsno];
        // Clearing isKinematic lets physics move the car. btnpause sets it back to true, and
        // resume_game clears it again.
        Main_player.GetComponent<Rigidbody>().isKinematic = false;
        Main_player.SetActive(true);
        

        // Distance 6 and height 3 are the default camera preset. camposition toggles back to these
        // values, and heightcam produces them when its slider value is 0.
        rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
        rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.distance = 6;
        rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.height = 3;
       // All four flags start true, the same state that resume_game restores after a pause.
       timeoverchk = true;
        levelcompltchk = true;
        gameoverchk = true;
        pausechk = true;
      // levelsetupchk starts true, so this block runs on every Start. waitforlevelstart clears it
      // afterwards.
      if (levelsetupchk)
        {
            // ScaleChangetoZero hides the controls and clears scalone. No on-screen control is
            // therefore shown, and Update does not swap buttons, until waitforlevelstart calls
            // ScaleChangetoOne.
            ScaleChangetoZero();
         
            // Shifts the car 4 units along x. Each level branch below sets an absolute position,
            // so this offset only remains when valueis matches no branch.
            Main_player.transform.position = new Vector3(Main_player.transform.position.x - 4, Main_player.transform.position.y, Main_player.transform.position.z);
            AdsManager.Instance.hideBanner();
            // sliderobjis is hidden here and never shown again in this class.
            sliderobjis.SetActive(false);
            // The coroutine is started by its name as a string, so renaming waitforlevelstart
            // breaks this call without a compile error. Even with a wait of 0 seconds it yields
            // before doing anything. Its body therefore runs on a later frame, after the rest of
            // Start has placed the car and switched on the level object.
            StartCoroutine("waitforlevelstart", 0.0f);
         
        }

        // Levels 1 to 8 are separate if statements, and level 9 starts an else-if chain that runs
        // to 75. valueis holds one number, so at most one branch runs either way. Each branch
        // shows the level number, sets the car's position and yaw, activates levelsdata at index
        // valueis minus one and writes the star times.
        if (valueis == 1)
          {
              // The text shows the same valueis in every branch, so the level label always matches
              // the branch that ran.
              leveltext.text = "" + valueis;
              // Positions are absolute world coordinates. Levels 2 and 3 use y -18.69147 and every
              // other level uses -18.68.
              Main_player.transform.position = new Vector3(89.85f, -18.68f, 5.53f);
              // Quaternion.Euler builds the rotation from angles in degrees. Only the y angle
              // (yaw) is ever non-zero in these branches.
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 92.998f, 0));
              levelsdata[0].SetActive(true);
              // Levels 1 to 15 use star times 30, 40 and 50. Later groups raise them to 40, 50, 60
              // and then to 50, 60, 70, with level 55 as an exception.
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          if (valueis == 2)
          {
              leveltime = 60;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(89.87189f, -18.69147f, 5.48f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 92.998f, 0));
              // Level 2 activates levelsdata[1], the entry that level 3's branch switches off.
              levelsdata[1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          if (valueis == 3)
          {
              leveltime = 80;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(91.58f, -18.69147f, -1.27f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 92.998f, 0));
              // Level 3 also deactivates levelsdata[1], and level 4 does the same with
              // levelsdata[2]. Those objects are then off even if the scene saved them as active,
              // and no other branch turns an earlier entry off.
              levelsdata[1].SetActive(false);
              levelsdata[2].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          if (valueis == 4)
          {
              leveltime = 120;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(92.6f, -18.68f, 0.05f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[2].SetActive(false);
              levelsdata[3].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          if (valueis == 5)
          {
              leveltime = 140;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(92.3f, -18.68f, 0.05f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[4].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          if (valueis == 6)
          {
              leveltime = 180;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(90.96f, -18.68f, -0.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[5].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          // Level 8's branch comes before level 7's. The order has no effect because the values
          // are distinct.
          if (valueis == 8)
          {
              leveltime = 290;
              leveltext.text = "" + valueis;
              // Levels 8 and 9 share the start position 104.76, -18.68, -4.55 and the yaw 0.
              Main_player.transform.position = new Vector3(104.76f, -18.68f, -4.55f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 00f, 0));
              levelsdata[7].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }

          if (valueis == 7)
          {
              leveltime = 200;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(92.39f, -18.68f, -0.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[6].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          // From level 9 onward each test is an else-if, so once a level matches, the later tests
          // are skipped.
          if (valueis == 9)
          {
              leveltime = 220;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.76f, -18.68f, -4.55f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 00f, 0));
              levelsdata[8].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;

          }
          else if (valueis == 10)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 10 and level 72 start from the same position with yaw 90.
              Main_player.transform.position = new Vector3(86.35f, -18.68f, 2.88f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[9].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          else if (valueis == 11)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(103.2f, -18.68f, 5.13f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              // From level 11 onward, the index is written as valueis-1 instead of a literal.
              // Levels 1 to 10 use literals with the same value, so levelsdata[n-1] holds level n
              // throughout.
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          else if (valueis == 12)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(91.82f, -18.68f, 0.57f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          else if (valueis == 13)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(102.94f, -18.68f, 1.3f);
              // A yaw of -90 points the car the opposite way from the 90 used by many of the
              // earlier levels.
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          else if (valueis == 14)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.55f, -18.68f, -2.23f);
              // The yaw -172.9006 is used only by level 14.
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -172.9006f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          else if (valueis == 15)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.49f, -18.68f, -2.23f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
          }
          else if (valueis == 16)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(103.05f, -18.68f, 15.26f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 180f, 0));
              levelsdata[valueis-1].SetActive(true);
              // Levels 16 to 38 use star times 40, 50 and 60.
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 17)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Levels 17, 19 and 57 share the start position 105.04, -18.68, -4.25 with yaw 0.
              Main_player.transform.position = new Vector3(105.04f, -18.68f, -4.25f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 18)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 18 and level 36 start from the same position and yaw.
              Main_player.transform.position = new Vector3(105.7915f, -18.68f, -6.105381f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 19)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.04f, -18.68f, -4.25f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 20)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 73 reuses this position with yaw 180, so the car starts facing the other
              // way.
              Main_player.transform.position = new Vector3(101.21f, -18.68f, -0.16f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 21)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(106.58f, -18.68f, -6.04f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 22)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Levels 22, 30 and 32 share this position with yaw 90. Levels 60 and 68 use the
              // same position with yaw -90.
              Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 23)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(82.71f, -18.68f, 15.67f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 24)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(91.67f, -18.68f, 15.41f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 25)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(101.9f, -18.68f, -5.95f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -180f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 26)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 74 reuses this position with yaw 90 instead of -90.
              Main_player.transform.position = new Vector3(105.22f, -18.68f, 1.14f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 27)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.6f, -18.68f, -2.654f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 28)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 65 starts from the same position and yaw as level 28.
              Main_player.transform.position = new Vector3(105.558f, -18.68f, 16.3f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 29)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(82.43f, -18.68f, 0.98f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 30)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 31)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 67 repeats level 31's start position and yaw.
              Main_player.transform.position = new Vector3(92.61974f, -18.68f, -5.614876f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 32)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 33)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(90.5f, -18.68f, 13.86f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 152.4233f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 34)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Levels 34, 48 and 61 share the start position 104.82, -18.68, 12.32 with yaw -90.
              Main_player.transform.position = new Vector3(104.82f, -18.68f, 12.32f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 35)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.77f, -18.68f, 14.89f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 36)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.7915f, -18.68f, -6.105381f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 37)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 59 repeats level 37's start position and yaw 90.
              Main_player.transform.position = new Vector3(85.23151f, -18.68f, -6.525381f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 38)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(86.7715f, -18.68f, -0.9353809f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 39)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 39 starts the group of levels whose star times are 50, 60 and 70. Level 75
              // reuses this position with yaw -90.
              Main_player.transform.position = new Vector3(93.05151f, -18.68f, 11.67462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 92.3367f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 40)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(93.5215f, -18.68f, 17.62462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 41)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(99.05151f, -18.68f, 2.354619f);
              // Levels 41 and 58 share this position and the yaw 182.1137.
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 182.1137f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 42)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(92.37151f, -18.68f, 15.77462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 180f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 43)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.2315f, -18.68f, -7.405382f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 44)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Levels 44, 45 and 64 share this position and the yaw 91.6778.
              Main_player.transform.position = new Vector3(85.2715f, -18.68f, 18.38462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 91.6778f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 45)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(85.2715f, -18.68f, 18.38462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 91.6778f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 46)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 56 reuses this position with yaw 90 instead of -90.
              Main_player.transform.position = new Vector3(83.7f, -18.68f, 15.54f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 47)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 62 reuses this position with yaw 180.
              Main_player.transform.position = new Vector3(93.39f, -18.68f, -5.59f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 48)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.82f, -18.68f, 12.32f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 49)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.78f, -18.68f, 15.3f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 50)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Level 63 repeats level 50's position and yaw -90.
              Main_player.transform.position = new Vector3(104.43f, -18.68f, -4.05f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0f, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 51)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(91.67f, -18.68f, 17.52f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 52)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(82.36f, -18.68f, 0.42f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 53)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.43f, -18.68f, -6.41f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0f, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 54)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Levels 54 and 55 start from the same point, with yaw 90 and -90 respectively.
              Main_player.transform.position = new Vector3(83.44144f, -18.68f, 16.64f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 55)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(83.44144f, -18.68f, 16.64f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              // Level 55 is the only level whose second and third star times (110, 120) are more
              // than 10 apart from the first.
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 110f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 120f;
          }
          else if (valueis == 56)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(83.7f, -18.68f, 15.54f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 57)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.04f, -18.68f, -4.25f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 58)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(99.05151f, -18.68f, 2.354619f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 182.1137f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 59)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(85.23151f, -18.68f, -6.525381f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 60)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 61)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.82f, -18.68f, 12.32f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 62)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(93.39f, -18.68f, -5.59f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 180f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 63)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(104.43f, -18.68f, -4.05f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 64)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(85.2715f, -18.68f, 18.38462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 91.6778f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 65)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.558f, -18.68f, 16.3f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 66)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(93.83f, -18.68f, 7.86f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 97.0803f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 67)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(92.61974f, -18.68f, -5.614876f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 0f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 68)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 69)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              // Levels 69 and 70 share this position, with yaw 90 and -90.
              Main_player.transform.position = new Vector3(84.33f, -18.68f, 16.43f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 70)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(84.33f, -18.68f, 16.43f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 71)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(91.62f, -18.68f, -4.5f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -180f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 72)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(86.35f, -18.68f, 2.88f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
          }
          else if (valueis == 73)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(101.21f, -18.68f, -0.16f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 180f, 0));
              levelsdata[valueis-1].SetActive(true);
              // Levels 73 to 75 go back to star times 40, 50 and 60.
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 74)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(105.22f, -18.68f, 1.14f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, 90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }
          else if (valueis == 75)
          {
              leveltime = 240;
              leveltext.text = "" + valueis;
              Main_player.transform.position = new Vector3(93.05151f, -18.68f, 11.67462f);
              Main_player.transform.rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
              levelsdata[valueis-1].SetActive(true);
              timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
              timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
              timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
          }



        // Disabling and then re-enabling the camera controller in the same frame runs its
        // OnDisable and OnEnable callbacks, provided rccmaincamera is active at this point. This
        // happens after the target and the car's final position have been set above.
        rccmaincamera.GetComponent<EVP.VehicleCameraController>().enabled = false;
          rccmaincamera.GetComponent<EVP.VehicleCameraController>().enabled = true; 
    }

    /// <summary>
    /// Runs the second half of the level start. After its first yield it activates the camera
    /// object, clears levelsetupchk, restores the controls through ScaleChangetoOne and runs the
    /// branch for valueis. Each branch unpauses audio, targets the camera at Main_player, makes
    /// sure the car is active and moves trigringobj or trigringobj2. The banner is hidden at the
    /// end, whatever branch ran.
    /// </summary>
    IEnumerator waitforlevelstart(float waitTime)
    {
        // WaitForSeconds counts scaled time, so this wait only completes while Time.timeScale is
        // above 0.
        yield return new WaitForSeconds(waitTime);
        // rccmaincamera is activated only here. Start could still set up its controller
        // beforehand, because GetComponent also finds components on inactive objects.
        rccmaincamera.SetActive(true);
        // Clearing levelsetupchk lets Update start swapping the race and brake buttons.
        levelsetupchk = false;
        // levelstartchk is set before the branches below, so every levelstartchk test in them
        // passes.
        levelstartchk = true;
        // Sets scalone to true. With levelsetupchk already false, Update takes over the race and
        // brake buttons from the next frame.
        ScaleChangetoOne();

        // Level 1 only unpauses audio and moves trigringobj. Unlike the other levels, it neither
        // re-targets the camera nor activates Main_player; Start already did both.
        if (valueis == 1)
        {
            AudioListener.pause = false;
            trigringobj.transform.position = new Vector3(100.39f, -18.22f, 5.31f);
        }
      
          // The extra levelstartchk tests in levels 2 to 8 always pass here, for the reason noted
          // above.
          if (valueis == 2 && levelstartchk == true)
          {
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              Main_player.SetActive(true);
              trigringobj.transform.position = new Vector3(101.63f, -18.22f, -2f);
          }
          if (valueis == 3 && levelstartchk == true)
          {

              Main_player.SetActive(true);
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              trigringobj.transform.position = new Vector3(100.28f, -18.22f, 11.75f);

          }
          if (valueis == 4 && levelstartchk == true)
          {
              Main_player.SetActive(true);
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              // Level 4 places trigringobj at y -18.29, the only target that does not use -18.22.
              trigringobj.transform.position = new Vector3(101.25f, -18.29f, 15.51f);
          }
          if (valueis == 5 && levelstartchk == true)
          {
              Main_player.SetActive(true);
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              trigringobj.transform.position = new Vector3(101.23f, -18.22f, 14.56f);
          }
          if (valueis == 6 && levelstartchk == true)
          {
              Main_player.SetActive(true);
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              trigringobj.transform.position = new Vector3(100.15f, -18.22f, 9.92f);
          }
          if (valueis == 7 && levelstartchk == true)
          {
              Main_player.SetActive(true);
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              trigringobj.transform.position = new Vector3(102.37f, -18.22f, 5.24f);
          }

          if (valueis == 8 && levelstartchk == true)
          {
              Main_player.SetActive(true);
              AudioListener.pause = false;
              rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
              trigringobj.transform.position = new Vector3(98.64f, -18.22f, 7.83f);
          }
          // From level 9 onward the tests form one else-if chain, each with an inner levelstartchk
          // check.
          if (valueis == 9)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(91.8f, -18.22f, 9.54f);
              }
          }
          else if (valueis == 10)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  // Level 72 moves trigringobj2 to the same point that level 10 uses here for
                  // trigringobj.
                  trigringobj.transform.position = new Vector3(104.72f, -18.22f, -3.31f);
              }
          }
          else if (valueis == 11)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(94.29f, -18.22f, 0.86f);
              }
          }
          else if (valueis == 12)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(103.41f, -18.22f, 5.45f);
              }
          }
          else if (valueis == 13)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  // Levels 12 and 13 move trigringobj to the same point.
                  trigringobj.transform.position = new Vector3(103.41f, -18.22f, 5.45f);
              }
          }
          else if (valueis == 14)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(95.36f, -18.22f, 8.23f);
              }
          }
          else if (valueis == 15)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(95.23f, -18.22f, 13.61f);
              }
          }
          else if (valueis == 16)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(90.6f, -18.22f, 0.1f);
              }
          }
          else if (valueis == 17)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(93.05f, -18.22f, -4.55f);
              }
          }
          else if (valueis == 18)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(85.84f, -18.22f, 15.79f);
              }
          }
          else if (valueis == 19)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(84.48f, -18.22f, 10.4f);
              }
          }
          else if (valueis == 20)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(88.44f, -18.22f, -0.78f);
              }
          }
          else if (valueis == 21)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(82.91f, -18.22f, 15.21f);
              }
          }
          else if (valueis == 22)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(105.3f, -18.22f, -7f);
              }
          }
          else if (valueis == 23)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(106.64f, -18.22f, 5.25f);
              }
          }
          else if (valueis == 24)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(82.36f, -18.22f, 0.65f);
              }
          }
          else if (valueis == 25)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(82.44f, -18.22f, 1.51f);
              }
          }
          else if (valueis == 26)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(92.98f, -18.22f, -6.16f);
              }
          }
          else if (valueis == 27)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(82.82f, -18.22f, 10.11f);
              }
          }
          else if (valueis == 28)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(83.39f, -18.22f, -5.16f);
              }
          }
          else if (valueis == 29)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(106.24f, -18.22f, -5.16f);
              }
          }
          else if (valueis == 30)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(85.9f, -18.22f, 16.54f);
              }
          }
          else if (valueis == 31)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(82.67f, -18.22f, 9.6f);
              }
          }
          else if (valueis == 32)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(102.47f, -18.22f, 6.99f);
              }
          }
          else if (valueis == 33)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(100.72f, -18.22f, 7.23f);
              }
          }
          else if (valueis == 34)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(83.3f, -18.22f, 15.09f);
              }
          }
          else if (valueis == 35)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(83.3f, -18.22f, 15.47f);
              }
          }
          else if (valueis == 36)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(105.79f, -18.22f, 15.48f);
              }
          }
          else if (valueis == 37)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(97.4f, -18.22f, -2.15f);
              }
          }
          else if (valueis == 38)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(94f, -18.22f, 2.9f);
              }
          }
          else if (valueis == 39)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(94f, -18.22f, 17.32f);
              }
          }
          else if (valueis == 40)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(94.92f, -18.22f, 5.88f);
              }
          }
          else if (valueis == 41)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(93.46f, -18.22f, 0.77f);
              }
          }
          else if (valueis == 42)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(84.51f, -18.22f, 0.92f);
              }
          }
          else if (valueis == 43)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(85.26f, -18.22f, 15.2f);
              }
          }
          else if (valueis == 44)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(103.36f, -18.22f, -6.98f);
              }
          }
          else if (valueis == 45)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(86.4f, -18.22f, -3.34f);
              }
          }
          else if (valueis == 46)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(105.61f, -18.22f, 15.64f);
              }
          }
          else if (valueis == 47)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(82.52f, -18.22f, -5.9f);
              }
          }
          else if (valueis == 48)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(106.21f, -18.22f, 5.33f);
              }
          }
          else if (valueis == 49)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(97.396f, -18.22f, -1.91f);
              }
          }
          else if (valueis == 50)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(84.3f, -18.22f, 17.52f);
              }
          }
          else if (valueis == 51)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(81.61f, -18.22f, 1.33f);
              }
          }
          else if (valueis == 52)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(91.48f, -18.22f, 15.98f);
              }
          }
          else if (valueis == 53)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj.transform.position = new Vector3(105.74f, -18.22f, 16.15f);
              }
          }
          else if (valueis == 54)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  // Levels 54 and 55 move trigringobj to the same point.
                  trigringobj.transform.position = new Vector3(90.5f, -18.22f, 0.2f);
              }
          }
          else if (valueis == 55)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                 trigringobj.transform.position = new Vector3(90.5f, -18.22f, 0.2f);
              }
          }
          else if (valueis == 56)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  // From level 56 onward, trigringobj2 is moved instead of trigringobj, which
                  // keeps the position it had when the scene loaded.
                  trigringobj2.transform.position = new Vector3(105.88f, -18.22f, 16.95f);
              }
          }
          else if (valueis == 57)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(83.02f, -18.22f, 10.43f);
              }
          }
          else if (valueis == 58)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(91.61f, -18.22f, 0.95f);
              }
          }
          else if (valueis == 59)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(97.35f, -18.22f, -0.08f);
              }
          }
          else if (valueis == 60)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(83.79f, -18.22f, 16.67f);
              }
          }
          else if (valueis == 61)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(106.42f, -18.22f, 6.95f);
              }
          }
          else if (valueis == 62)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(82.4f, -18.22f, -8.19f);
              }
          }
          else if (valueis == 63)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(82.35f, -18.22f, 17.68f);
              }
          }
          else if (valueis == 64)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(105.49f, -18.22f, -6.87f);
              }
          }
          else if (valueis == 65)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(83.54f, -18.22f, -7.48f);
              }
          }
          else if (valueis == 66)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(99.11f, -18.22f, 7.41f);
              }
          }
          else if (valueis == 67)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(86.73f, -18.22f, -7.19f);
              }
          }
          else if (valueis == 68)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(83.18f, -18.22f, 16.59f);
              }
          }
          else if (valueis == 69)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(83.18f, -18.22f, -6.3f);
              }
          }
          else if (valueis == 70)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  // Levels 69 and 70 move trigringobj2 to the same point.
                  trigringobj2.transform.position = new Vector3(83.18f, -18.22f, -6.3f);
              }
          }
          else if (valueis == 71)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(82.81f, -18.22f, 9.81f);
              }
          }
          else if (valueis == 72)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(104.72f, -18.22f, -3.31f);
              }
          }
          else if (valueis == 73)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(88.5f, -18.22f, -0.92f);
              }
          }
          else if (valueis == 74)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(92.87f, -18.22f, -5.89f);
              }
          }
          else if (valueis == 75)
          {
              if (levelstartchk == true)
              {
                  Main_player.SetActive(true);
                  AudioListener.pause = false;
                  rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
                  trigringobj2.transform.position = new Vector3(93.41f, -18.22f, 17.53f);
              }
            
        }
        // The banner is hidden again after the same call in Start, so it stays hidden once the
        // level is running.
        AdsManager.Instance.hideBanner();


    }
    /// <summary>
    /// Lays out the controls from GameManager.instance.setingchose, with the values that slider,
    /// steering and butons store. 0 shows the gas and steer sliders. 1 shows btntouch and the
    /// steering wheel. 2 shows the left and right buttons with race, brake and handbrake. Any other
    /// value changes nothing.
    /// </summary>
    public void btnchoseoptn()
    {
        if (GameManager.instance.setingchose == 2)
        {
            gasslider.SetActive(false);
            steerslider.SetActive(false);
            btnsteering.SetActive(true);
            racebtn.SetActive(true);
            brakebtn.SetActive(true);
            handbrakis.SetActive(true);
            btntouch.SetActive(false);
            // Layout 2 uses the same race, brake and handbrake scales as layout 1.
            // ScaleChangetoOne and the layout buttons use these visible scales too.
            racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);
            geardriveoptn.SetActive(true);
            steeringoptn.SetActive(false);
            // Here steeringoptn is both deactivated and scaled to zero. ScaleChangetoZero changes
            // only its scale.
            steeringoptn.transform.localScale = new Vector3(0, 0, 0);

            // The left and right buttons get this non-uniform scale in every place that shows
            // them: here, in ScaleChangetoOne's layout 2 and in butons.
            leftbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
            rightbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
            leftbtn.SetActive(true);
            rightbtn.SetActive(true);




        }
        else if (GameManager.instance.setingchose == 0)
        {
            // Layout 0 hides every button and option panel. Update leaves racebtn and brakebtn
            // alone in this layout because it skips setingchose 0.
            steerslider.SetActive(true);
            gasslider.SetActive(true);
            btnsteering.SetActive(false);
            btntouch.SetActive(false);
            leftbtn.SetActive(false);
            rightbtn.SetActive(false);
            leftbtn.transform.localScale = new Vector3(0, 0, 0);
            rightbtn.transform.localScale = new Vector3(0, 0, 0);
            racebtn.SetActive(false);
            brakebtn.SetActive(false);
            handbrakis.SetActive(false);
            racebtn.transform.localScale = new Vector3(0, 0, 0);
            brakebtn.transform.localScale = new Vector3(0, 0, 0);
            handbrakis.transform.localScale = new Vector3(0, 0, 0);
            geardriveoptn.SetActive(false);
            steeringoptn.SetActive(false);
            steeringoptn.transform.localScale = new Vector3(0, 0, 0);
        }
        else if (GameManager.instance.setingchose == 1)
        {
            gasslider.SetActive(false);
            steerslider.SetActive(false);
            btnsteering.SetActive(false);
            geardriveoptn.SetActive(true);
            // Layout 1 is the only layout in which btnchoseoptn shows btntouch. ScaleChangetoOne
            // hides btntouch in every layout.
            btntouch.SetActive(true);
            leftbtn.SetActive(false);
            rightbtn.SetActive(false);
            racebtn.SetActive(true);
            brakebtn.SetActive(true);
            handbrakis.SetActive(true);
            racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);
            leftbtn.transform.localScale = new Vector3(0,0, 0);
            rightbtn.transform.localScale = new Vector3(0, 0, 0);
            brakebtn.SetActive(true);
            handbrakis.SetActive(true);
            // Layout 1 is the only layout that makes steeringoptn visible, at scale 1.2.
            steeringoptn.SetActive(true);
            steeringoptn.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
        }

    }
    /// <summary>
    /// Switches transparentobj on. It is not switched off anywhere here.
    /// </summary>
    void tansparenimg()
    {
        transparentobj.SetActive(true);
    }
    /// <summary>
    /// Runs every frame. It always forces landscape orientation, and swaps the race and brake
    /// buttons only after waitforlevelstart has cleared levelsetupchk.
    /// </summary>
    void Update()
    {

       // Assigning LandscapeLeft every frame keeps the screen in that orientation while this
       // component is enabled.
       Screen.orientation = ScreenOrientation.LandscapeLeft;
        if (levelsetupchk == false)
        {
            // Runs only after the start coroutine (levelsetupchk false), while controls are shown
            // (scalone true), and when setingchose is not 0. A slider value of 0 or below shows
            // the race button with the drive image, and a value above 0 shows the brake button
            // with the reverse image. This runs every frame, so while these conditions hold it
            // overrides any race or brake layout set by the mode methods.
            if (slidervalget.value <= 0 && scalone == true && GameManager.instance.setingchose != 0)
            {
                racebtn.SetActive(true);
                imrdrive.SetActive(true);
                imgreverse.SetActive(false);
                brakebtn.SetActive(false);
                racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
                // The hidden button is also scaled to zero, which matches how ScaleChangetoZero
                // hides controls.
                brakebtn.transform.localScale = new Vector3(0, 0, 0);

            }
            else if (slidervalget.value > 0 && scalone == true && GameManager.instance.setingchose != 0)
            {
                imrdrive.SetActive(false);
                imgreverse.SetActive(true);
                racebtn.SetActive(false);
                brakebtn.SetActive(true);
                racebtn.transform.localScale = new Vector3(0, 0, 0);
                // In layouts 1 and 2 this swap keeps exactly one of racebtn and brakebtn active
                // each frame, whichever layout method ran last.
                brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);

            }

        }
    }
    /// <summary>
    /// Restores the in-level controls after ScaleChangetoZero. Shared items are shown first, then
    /// the setingchose branch adjusts them, so the branch wins; in layout 0 it switches
    /// geardriveoptn and handbrakis off again. racebtn is only rescaled here, and the next Update
    /// activates race or brake by the slider. waitforlevelstart and resume_game call this method.
    /// </summary>
    public void ScaleChangetoOne()
    {
        // Setting scalone lets Update resume its per-frame race and brake swap.
        scalone = true;
       
        
        timerdialog.SetActive(true);
        pausebtn.SetActive(true);
       handbrakis.SetActive(true);
        // Audio is unpaused here too, so sound returns whenever the controls are restored, not
        // only through resume_game.
        AudioListener.pause = false;
        // A scale of about 0.888 is the visible pause button size. ScaleChangetoZero sets it to
        // zero.
        pausebtn.transform.localScale = new Vector3(0.8878384f, 0.8878384f, 0.8878384f);
        geardriveoptn.SetActive(true);
        // breakoptn is shown for every layout. Only ScaleChangetoZero hides it.
        breakoptn.SetActive(true);
        camobjis.SetActive(true);
        if (GameManager.instance.setingchose == 1)
        {
            geardriveoptn.SetActive(true);
            steerslider.SetActive(false);
            gasslider.SetActive(false);
            btnsteering.SetActive(false);
            // In layout 1 this hides btntouch, while btnchoseoptn's layout 1 shows it.
            btntouch.SetActive(false);
            leftbtn.SetActive(false);
            rightbtn.SetActive(false);
            brakebtn.SetActive(true);
            handbrakis.SetActive(true);
            // steeringoptn is only rescaled here, not activated, so it is visible only if it was
            // still active.
            steeringoptn.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
            leftbtn.transform.localScale = new Vector3(0, 0, 0);
            rightbtn.transform.localScale = new Vector3(0, 0, 0);
            racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);

        }
        else if (GameManager.instance.setingchose == 2)
        {
            geardriveoptn.SetActive(true);
            steerslider.SetActive(false);
            gasslider.SetActive(false);
            // Layout 2 here hides btnsteering, which btnchoseoptn's layout 2 shows.
            btnsteering.SetActive(false);
            btntouch.SetActive(false);
            leftbtn.SetActive(true);
            rightbtn.SetActive(true);
            brakebtn.SetActive(true);
            handbrakis.SetActive(true);
            racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
            handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);
            leftbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
            rightbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
        }
        else if (GameManager.instance.setingchose == 0)
        {
            btntouch.SetActive(false);
            steerslider.SetActive(true);
            gasslider.SetActive(true);
            btnsteering.SetActive(false);
            // In layout 0, geardriveoptn and handbrakis are switched off again after the shared
            // steps above turned them on.
            geardriveoptn.SetActive(false);
            steeringoptn.SetActive(false);
            btntouch.SetActive(false);
            leftbtn.SetActive(false);
            rightbtn.SetActive(false);
            racebtn.SetActive(false);
            brakebtn.SetActive(false);
            handbrakis.SetActive(false);
            racebtn.transform.localScale = new Vector3(0, 0, 0);
            brakebtn.transform.localScale = new Vector3(0, 0, 0);
            handbrakis.transform.localScale = new Vector3(0, 0, 0);
            leftbtn.transform.localScale = new Vector3(0, 0, 0);
            rightbtn.transform.localScale = new Vector3(0, 0, 0);
        }
        pausebtn.SetActive(true);

    }
    /// <summary>
    /// Hides the in-level controls by deactivating them and scaling them to zero. It clears scalone
    /// so that Update stops reactivating the race and brake buttons. Start, btnpause and
    /// btnmainmenu call it. The gas and steering sliders are not touched, and steeringoptn is only
    /// scaled.
    /// </summary>
    public void ScaleChangetoZero()
    {
        racebtn.SetActive(false);
        brakebtn.SetActive(false);
        leftbtn.SetActive(false);
        rightbtn.SetActive(false);
        handbrakis.SetActive(false);
        scalone = false;
        timerdialog.SetActive(false);
        btnsteering.SetActive(false);
        btntouch.SetActive(false);
        pausebtn.SetActive(false);
        // camslider is hidden, but cam keeps its value. The next camera() call still follows the
        // last toggle.
        camslider.SetActive(false);
        steeringoptn.transform.localScale = new Vector3(0, 0, 0);

        racebtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.transform.localScale = new Vector3(0, 0, 0);
        leftbtn.transform.localScale = new Vector3(0, 0, 0);
        rightbtn.transform.localScale = new Vector3(0, 0, 0);
        pausebtn.transform.localScale = new Vector3(0, 0, 0);
        handbrakis.transform.localScale = new Vector3(0, 0, 0);
        imrdrive.SetActive(false);
        imgreverse.SetActive(false);
        geardriveoptn.SetActive(false);
        breakoptn.SetActive(false);
        camobjis.SetActive(false);
       pausebtn.SetActive(false);
    }

    /// <summary>
    /// Reverses btnpause. The car becomes non-kinematic again, time runs at scale 1, all four flags
    /// return to true, the dialog closes and ScaleChangetoOne brings the controls back. steering,
    /// slider and butons call this method first, and their own layout steps then override what
    /// ScaleChangetoOne set for the old setingchose.
    /// </summary>
    public void resume_game()
    {
        AdsManager.Instance.hideBanner();
        Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // timeScale must go back to 1 before play continues. btnpause set it to 0, and physics and
        // WaitForSeconds do not advance at 0.
        Time.timeScale = 1;
        gameoverchk = true;
        levelcompltchk = true;
        timeoverchk = true;
        pausechk = true;
        pausedialog.SetActive(false);
        ScaleChangetoOne();
        AudioListener.pause = false;
    }
    /// <summary>
    /// Toggles the camera between two presets, starting from Start's default: the first call gives
    /// distance 5 and height 12, the next returns to 6 and 3. It re-targets Main_player each time.
    /// heightcam writes the same two settings without changing campostion, so the next toggle
    /// replaces any height set by the slider.
    /// </summary>
    public void camposition()
    {

        if (campostion == true)
        {

            rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
            rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.distance = 5;
            rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.height = 12;
            campostion = false;

        }
        else if (campostion == false)
        {
            rccmaincamera.GetComponent<EVP.VehicleCameraController>().target = Main_player.transform;
            rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.distance = 6;
            rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.height = 3;
            campostion = true;

        }

    }

    /// <summary>
    /// Pauses only when pausechk is true, which also ignores repeat presses until resume_game runs.
    /// Ads are requested first. Then the controls are hidden, the car is frozen, audio is paused
    /// and the four flags are cleared. Time.timeScale becomes 0 only after the dialog is shown.
    /// </summary>
    public void btnpause()
    {
        if (pausechk == true)
        {
            AdsManager.Instance.showUnityApplovinAdmob();
            AdsManager.Instance.showBanner();
            ScaleChangetoZero();
            // A kinematic body ignores forces and collisions pushing it, so the car holds its
            // place while paused.
            Main_player.GetComponent<Rigidbody>().isKinematic = true;
            AudioListener.pause = true;
            gameoverchk = false;
            levelcompltchk = false;
            timeoverchk = false;
            pausechk = false;
            pausedialog.SetActive(true);
            Time.timeScale = 0;
        }
    }
    /// <summary>
    /// Shows pausedialog and freezes time after waitTime seconds. The wait counts scaled time, so
    /// it must be started while Time.timeScale is above 0.
    /// </summary>
    IEnumerator pausedelly(float waitTime)
    {
        
        yield return new WaitForSeconds(waitTime);
        pausedialog.SetActive(true);
        Time.timeScale = 0;
    }
    /// <summary>
    /// Leaves for the scene named "Main_Menu". Time.timeScale is global and would carry a pause
    /// into the next scene, so it is set back to 1 here. Audio is paused and the controls are
    /// hidden before the load. "levelConditions" is read and written back unchanged, so the stored
    /// level stays the same.
    /// </summary>
    public void btnmainmenu()
    {
       
        AdsManager.Instance.hideBanner();
        AdsManager.Instance.ShowInterstitail();
      
            Time.timeScale = 1;
        // AudioListener.pause is a global setting, so this pause is still in effect when the next
        // scene starts.
        AudioListener.pause = true;
        ScaleChangetoZero();
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level);
        // Application.LoadLevel loads by name here, so a scene called "Main_Menu" must be in the
        // build settings.
        Application.LoadLevel("Main_Menu");
      
        
    }
    /// <summary>
    /// Performs the last steps of btnmainmenu after waitTime seconds of scaled time: it rewrites
    /// the same level and loads "Main_Menu". It does not reset Time.timeScale or audio.
    /// </summary>
    IEnumerator mainmenuadd(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level);
        Application.LoadLevel("Main_Menu");
    }
    
    /// <summary>
    /// Advances to the next level. It marks the level complete so Endfuntion can unlock the next
    /// one, raises "levelConditions" by one and reloads build index 3, whose Start reads the new
    /// value. Example: finishing level 5 with "Level" 5 stores Level 6 and levelConditions 6.
    /// Finishing level 3 with "Level" 5 stores only levelConditions 4.
    /// </summary>
    public void next_level()
    {
        AdsManager.Instance.hideBanner();
        // As in skip_level, Endfuntion runs before levelConditions is raised.
        levelscompletlist = true;
        Endfuntion();
        // current_level is read after Endfuntion, which writes only "Level", so it still holds the
        // level just played.
        int current_level = PlayerPrefs.GetInt("levelConditions");
        // No upper bound is applied. After level 75 the value becomes 76, which no branch in Start
        // or waitforlevelstart matches.
        PlayerPrefs.SetInt("levelConditions", current_level + 1);
        // Build index 3 is loaded by position in the build order, so the level scene must stay at
        // that index. replay_game and skip_level load the same index.
        Application.LoadLevel(3);

    }
    /// <summary>
    /// Does nothing unless Advertisement.IsReady() returns true. In that case it shows the ad and
    /// then, in the same call and without waiting for the ad to finish, unlocks and advances as
    /// next_level does and loads scene 3.
    /// </summary>
    public void skip_level()
    {
      
            if(Advertisement.IsReady())
            {
                Advertisement.Show();
                levelscompletlist = true;
                Endfuntion();
                int current_level = PlayerPrefs.GetInt("levelConditions");
                PlayerPrefs.SetInt("levelConditions", current_level + 1);
                Application.LoadLevel(3);
            }
    }

    /// <summary>
    /// Reloads build index 3 with the same level. timeScale returns to 1, audio is paused, and
    /// "levelConditions" is written back unchanged so that Start rebuilds the same level. "Level"
    /// is not touched, so replaying never unlocks anything.
    /// </summary>
    public void replay_game()
    {
        AdsManager.Instance.hideBanner();
        
        Time.timeScale = 1;
        // AudioListener.pause is global too and stays true into the loaded scene. In this class,
        // audio is unpaused again by ScaleChangetoOne and by the level branches of
        // waitforlevelstart, which run after the next Start.
        AudioListener.pause = true;
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level);
        Application.LoadLevel(3);
    }
    /// <summary>
    /// Raises the unlocked-level counter "Level" by one, but only when the level being played
    /// ("levelConditions") equals it, Level lies between 1 and 74, and levelscompletlist is true.
    /// Example: Level 5 with levelConditions 5 gives Level 6. Replaying level 3 with Level 5 leaves
    /// Level at 5. When Level is 0 because the key was never written, or 75 or more, nothing
    /// changes.
    /// </summary>
    public void Endfuntion()
    {
       
        if (PlayerPrefs.GetInt("Level") >= 1 && PlayerPrefs.GetInt("Level") <= 74 && levelscompletlist == true)
        {
            int current_level = PlayerPrefs.GetInt("Level");
            if (PlayerPrefs.GetInt("levelConditions") == PlayerPrefs.GetInt("Level"))
            {
                PlayerPrefs.SetInt("Level", current_level + 1);

            }
            // levelscompletlist is cleared whenever the range check passed, whether or not "Level"
            // rose. If the check failed, it stays true.
            levelscompletlist = false;

        }
    }
    /// <summary>
    /// Derives both camera settings from heightcamera's value: h is the value times 5, height is 3
    /// plus 1.4 times h, and distance is 6 minus h. A value of 0 gives height 3 and distance 6, the
    /// default. A value of 0.5 gives h 2.5, height 6.5 and distance 3.5. A value of 1 gives h 5,
    /// height 10 and distance 1, and any value above 1.2 makes distance negative.
    /// </summary>
    public void heightcam()
    {
        h = heightcamera.value*5;
        rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.height = 3+h*1.4f;
        rccmaincamera.GetComponent<EVP.VehicleCameraController>().smoothFollowSettings.distance = 6-h;
    }
    /// <summary>
    /// Returns steer's value to 0; gaspointerup does the same for gascontrols. Only the Slider
    /// values change, not their visibility.
    /// </summary>
    public void steerpointerup()
    {
        steer.value = 0;
    }
    public void gaspointerup()
    {
        gascontrols.value = 0;
    }
  
    /// <summary>
    /// Shows camslider and camobjis in turn. With cam true it shows the slider and hides camobjis,
    /// otherwise the reverse. ScaleChangetoZero and ScaleChangetoOne change the same two objects
    /// without touching cam, so cam only records the last camera() call.
    /// </summary>
    public void camera()
    {
        if (cam)
        {
            camslider.SetActive(true);
            camobjis.SetActive(false);
            cam = false;
        }
        else
        {
            cam = true;
            camobjis.SetActive(true);
            camslider.SetActive(false);

        }
    }
    /// <summary>
    /// Switches to layout 1. resume_game runs first and lays out controls for the old setingchose
    /// through ScaleChangetoOne. The steps after it set layout 1 explicitly, and btntouch and
    /// btnsteering stay hidden as ScaleChangetoOne left them. setingchose is stored last, so Update
    /// and later ScaleChangetoOne calls use the new value.
    /// </summary>
    public void steering()
    {
        resume_game();
        gasslider.SetActive(false);
        steerslider.SetActive(false);
        geardriveoptn.SetActive(true);
        leftbtn.SetActive(false);
        rightbtn.SetActive(false);
        racebtn.SetActive(true);
        brakebtn.SetActive(true);
        handbrakis.SetActive(true);
        racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);
        leftbtn.transform.localScale = new Vector3(0, 0, 0);
        rightbtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.SetActive(true);
        handbrakis.SetActive(true);
        steeringoptn.SetActive(true);
        steeringoptn.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
        // With setingchose at 1, Update takes over from the next frame, and the race and brake
        // buttons activated above are reduced to one of them by the slider value.
        GameManager.instance.setingchose = 1;

    }
    /// <summary>
    /// Switches to layout 0. After resume_game, both sliders are shown and every button and option
    /// panel is hidden and scaled to zero.
    /// </summary>
    public void slider()
    {
        resume_game();
        steerslider.SetActive(true);
        gasslider.SetActive(true);
     
        leftbtn.SetActive(false);
        rightbtn.SetActive(false);
        leftbtn.transform.localScale = new Vector3(0, 0, 0);
        rightbtn.transform.localScale = new Vector3(0, 0, 0);
        racebtn.SetActive(false);
        brakebtn.SetActive(false);
        handbrakis.SetActive(false);
        racebtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.transform.localScale = new Vector3(0, 0, 0);
        handbrakis.transform.localScale = new Vector3(0, 0, 0);
        geardriveoptn.SetActive(false);
        steeringoptn.SetActive(false);
        steeringoptn.transform.localScale = new Vector3(0, 0, 0);
        // setingchose 0 makes Update leave racebtn and brakebtn alone, so they stay hidden as set
        // above.
        GameManager.instance.setingchose = 0;
    }
    /// <summary>
    /// Switches to layout 2. After resume_game it shows race, brake and handbrake at the same
    /// scales as layout 1, the gear panel, and leftbtn and rightbtn at their layout-2 scale. It
    /// hides steeringoptn, and btntouch and btnsteering stay hidden as ScaleChangetoOne left them.
    /// </summary>
    public void butons()
    {
        resume_game();
        gasslider.SetActive(false);
        steerslider.SetActive(false);
     
        racebtn.SetActive(true);
        brakebtn.SetActive(true);
        handbrakis.SetActive(true);
        racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);
        geardriveoptn.SetActive(true);
        steeringoptn.SetActive(false);
        steeringoptn.transform.localScale = new Vector3(0, 0, 0);

        leftbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
        rightbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
        leftbtn.SetActive(true);
        rightbtn.SetActive(true);
        // With setingchose at 2, Update keeps only one of racebtn and brakebtn active from the
        // next frame, chosen by the slider value.
        GameManager.instance.setingchose = 2;
    }
}
