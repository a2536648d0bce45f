/*
 * Keeps one long-lived store of player progress and settings: a try count and a completion flag
 * for each of levels 1 to 100, plus the music and controls flags. Awake lets the first instance
 * survive scene loads and destroys any later copy, and the kept instance is reachable through the
 * static dataStorage field. Start loads the saved record and then plays or stops the attached
 * AudioSource according to the loaded music flag. Save and Load move every level field and both
 * settings through a PlayerData object stored as JSON in playerInfo.dat under
 * Application.persistentDataPath, and ResetData writes a cleared record and loads it back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

/// <summary>
/// Needs an AudioSource on the same GameObject, because Start fetches that component and calls Play
/// or Stop on it with no check. The level fields are public, so other scripts and the Inspector can
/// read and change them between saves.
/// </summary>
public class DataHog : MonoBehaviour
{
    /// <summary>
    /// Awake sets this to the first instance that wakes, and it keeps pointing there for the rest
    /// of the run because that instance's GameObject is marked DontDestroyOnLoad. A later copy
    /// finds the field already set to another object and destroys itself instead of replacing it.
    /// </summary>
    public static DataHog dataStorage;

    /// <summary>
    /// Only Start assigns or uses this field, so changing musicOn after Start does not start or
    /// stop playback through this class.
    /// </summary>
    private AudioSource audioSource;

    //the amount of times it takes a player to complete a specified level
    public int lv1Tries, lv2Tries, lv3Tries, lv4Tries, lv5Tries, lv6Tries, lv7Tries, lv8Tries, lv9Tries, lv10Tries
        , lv11Tries, lv12Tries, lv13Tries, lv14Tries, lv15Tries, lv16Tries, lv17Tries, lv18Tries, lv19Tries, lv20Tries
        , lv21Tries, lv22Tries, lv23Tries, lv24Tries, lv25Tries, lv26Tries, lv27Tries, lv28Tries, lv29Tries, lv30Tries
        , lv31Tries, lv32Tries, lv33Tries, lv34Tries, lv35Tries, lv36Tries, lv37Tries, lv38Tries, lv39Tries, lv40Tries
        , lv41Tries, lv42Tries, lv43Tries, lv44Tries, lv45Tries, lv46Tries, lv47Tries, lv48Tries, lv49Tries, lv50Tries
        , lv51Tries, lv52Tries, lv53Tries, lv54Tries, lv55Tries, lv56Tries, lv57Tries, lv58Tries, lv59Tries, lv60Tries
        , lv61Tries, lv62Tries, lv63Tries, lv64Tries, lv65Tries, lv66Tries, lv67Tries, lv68Tries, lv69Tries, lv70Tries
        , lv71Tries, lv72Tries, lv73Tries, lv74Tries, lv75Tries, lv76Tries, lv77Tries, lv78Tries, lv79Tries, lv80Tries
        , lv81Tries, lv82Tries, lv83Tries, lv84Tries, lv85Tries, lv86Tries, lv87Tries, lv88Tries, lv89Tries, lv90Tries
        , lv91Tries, lv92Tries, lv93Tries, lv94Tries, lv95Tries, lv96Tries, lv97Tries, lv98Tries, lv99Tries, lv100Tries;

    //whether a level has been completed
    public bool lv1Completed, lv2Completed, lv3Completed, lv4Completed, lv5Completed, lv6Completed, lv7Completed, lv8Completed, lv9Completed,
        lv10Completed, lv11Completed, lv12Completed, lv13Completed, lv14Completed, lv15Completed, lv16Completed, lv17Completed, lv18Completed,
        lv19Completed, lv20Completed, lv21Completed, lv22Completed, lv23Completed, lv24Completed, lv25Completed, lv26Completed, lv27Completed,
        lv28Completed, lv29Completed, lv30Completed, lv31Completed, lv32Completed, lv33Completed, lv34Completed, lv35Completed, lv36Completed,
        lv37Completed, lv38Completed, lv39Completed, lv40Completed, lv41Completed, lv42Completed, lv43Completed, lv44Completed, lv45Completed,
        lv46Completed, lv47Completed, lv48Completed, lv49Completed, lv50Completed, lv51Completed, lv52Completed, lv53Completed, lv54Completed,
        lv55Completed, lv56Completed, lv57Completed, lv58Completed, lv59Completed, lv60Completed, lv61Completed, lv62Completed, lv63Completed,
        lv64Completed, lv65Completed, lv66Completed, lv67Completed, lv68Completed, lv69Completed, lv70Completed, lv71Completed, lv72Completed,
        lv73Completed, lv74Completed, lv75Completed, lv76Completed, lv77Completed, lv78Completed, lv79Completed, lv80Completed, lv81Completed, 
        lv82Completed, lv83Completed, lv84Completed, lv85Completed, lv86Completed, lv87Completed, lv88Completed, lv89Completed, lv90Completed, 
        lv91Completed, lv92Completed, lv93Completed, lv94Completed, lv95Completed, lv96Completed, lv97Completed, lv98Completed, lv99Completed, lv100Completed;

    /// <summary>
    /// Save, Load and ResetData never copy this field, so it is not part of the saved record and
    /// returns to its Inspector or default value each time the game starts.
    /// </summary>
    public int levelCounter;
    /// <summary>
    /// Starts as true, but Start calls Load first, so when a save file exists the stored value
    /// decides whether the music plays. Save writes it, and ResetData carries it over unchanged.
    /// </summary>
    public bool musicOn = true; //whether music is on or not
    /// <summary>
    /// Saved and loaded the same way as musicOn, and ResetData keeps its current value instead of
    /// clearing it.
    /// </summary>
    public bool controls;   //how the game plays

    /// <summary>
    /// Never written to the save file. Awake sets it to true on the instance it keeps, and that
    /// makes Start call Load on that instance.
    /// </summary>
    public bool hasSavedBefore;    //player has opened their game before

    // Use this for initialization
    void Awake()
    {
        // The first instance to wake finds the field empty and claims it. Its GameObject then
        // outlives scene changes, so its fields carry progress from one scene to the next.
        if(dataStorage == null)
        {
            // Without this call, loading a new scene would destroy the store along with any tries
            // and flags that have not been saved.
            DontDestroyOnLoad(gameObject);
            // From here on, any other instance that wakes compares itself against this reference
            // and removes itself.
            dataStorage = this;
            // Set here instead of being read from disk, so Start's Load call runs for the kept
            // instance. When no save file exists yet, Load does nothing.
            hasSavedBefore = true;
        }
        else if(dataStorage != this)
        {
            // Runs when a scene that contains this object loads again while the first instance is
            // still alive. Destroying the whole GameObject, not just this component, also removes
            // the copy's AudioSource.
            Destroy(gameObject);
        }

    }

    /// <summary>
    /// Unity runs this after Awake, so by now this instance has claimed dataStorage or been marked
    /// for destruction.
    /// </summary>
    private void Start()
    {
        if (hasSavedBefore)
        {
            // Load has to run before the music check: musicOn must hold the saved value, not the
            // default true, when the branch below chooses Play or Stop. For example, a file saved
            // with musicOn false makes the Stop branch run even though the field starts as true.
            Load();
        }

        // This is the only point where the flag is turned into actual playback.
        if (musicOn)
        {
            // Both branches fetch the component because this is the only place audioSource is
            // assigned. If the GameObject has no AudioSource, the Play or Stop call that follows
            // fails with an exception.
            audioSource = GetComponent<AudioSource>();
            audioSource.Play();
        }
        else
        {
            audioSource = GetComponent<AudioSource>();
            // Stop silences the source even if it was set to play on awake, so a saved musicOn of
            // false leaves the game quiet once Start has run.
            audioSource.Stop();
        }
    }

    /// <summary>
    /// Copies every level field and both settings into a new PlayerData, then overwrites
    /// playerInfo.dat with its JSON. No method in this class calls Save, so values changed since
    /// the last call exist only in memory until some caller invokes it.
    /// </summary>
    public void Save()
    {
        // A new object is created on each call, so the record written holds only what the lines
        // below copy into it.
        PlayerData data = new PlayerData();

        // Each lvN field maps to the PlayerData field with the same name. Adding a level means
        // adding the field here, on PlayerData, and in the matching lines of Load and ResetData;
        // otherwise its value will not survive a restart.
        data.lv1Tries = lv1Tries;
        data.lv2Tries = lv2Tries;
        data.lv3Tries = lv3Tries;
        data.lv4Tries = lv4Tries;
        data.lv5Tries = lv5Tries;
        data.lv6Tries = lv6Tries;
        data.lv7Tries = lv7Tries;
        data.lv8Tries = lv8Tries;
        data.lv9Tries = lv9Tries;
        data.lv10Tries = lv10Tries;
        data.lv11Tries = lv11Tries;
        data.lv12Tries = lv12Tries;
        data.lv13Tries = lv13Tries;
        data.lv14Tries = lv14Tries;
        data.lv15Tries = lv15Tries;
        data.lv16Tries = lv16Tries;
        data.lv17Tries = lv17Tries;
        data.lv18Tries = lv18Tries;
        data.lv19Tries = lv19Tries;
        data.lv20Tries = lv20Tries;
        data.lv21Tries = lv21Tries;
        data.lv22Tries = lv22Tries;
        data.lv23Tries = lv23Tries;
        data.lv24Tries = lv24Tries;
        data.lv25Tries = lv25Tries;
        data.lv26Tries = lv26Tries;
        data.lv27Tries = lv27Tries;
        data.lv28Tries = lv28Tries;
        data.lv29Tries = lv29Tries;
        data.lv30Tries = lv30Tries;
        data.lv31Tries = lv31Tries;
        data.lv32Tries = lv32Tries;
        data.lv33Tries = lv33Tries;
        data.lv34Tries = lv34Tries;
        data.lv35Tries = lv35Tries;
        data.lv36Tries = lv36Tries;
        data.lv37Tries = lv37Tries;
        data.lv38Tries = lv38Tries;
        data.lv39Tries = lv39Tries;
        data.lv40Tries = lv40Tries;
        data.lv41Tries = lv41Tries;
        data.lv42Tries = lv42Tries;
        data.lv43Tries = lv43Tries;
        data.lv44Tries = lv44Tries;
        data.lv45Tries = lv45Tries;
        data.lv46Tries = lv46Tries;
        data.lv47Tries = lv47Tries;
        data.lv48Tries = lv48Tries;
        data.lv49Tries = lv49Tries;
        data.lv50Tries = lv50Tries;
        data.lv51Tries = lv51Tries;
        data.lv52Tries = lv52Tries;
        data.lv53Tries = lv53Tries;
        data.lv54Tries = lv54Tries;
        data.lv55Tries = lv55Tries;
        data.lv56Tries = lv56Tries;
        data.lv57Tries = lv57Tries;
        data.lv58Tries = lv58Tries;
        data.lv59Tries = lv59Tries;
        data.lv60Tries = lv60Tries;
        data.lv61Tries = lv61Tries;
        data.lv62Tries = lv62Tries;
        data.lv63Tries = lv63Tries;
        data.lv64Tries = lv64Tries;
        data.lv65Tries = lv65Tries;
        data.lv66Tries = lv66Tries;
        data.lv67Tries = lv67Tries;
        data.lv68Tries = lv68Tries;
        data.lv69Tries = lv69Tries;
        data.lv70Tries = lv70Tries;
        data.lv71Tries = lv71Tries;
        data.lv72Tries = lv72Tries;
        data.lv73Tries = lv73Tries;
        data.lv74Tries = lv74Tries;
        data.lv75Tries = lv75Tries;
        data.lv76Tries = lv76Tries;
        data.lv77Tries = lv77Tries;
        data.lv78Tries = lv78Tries;
        data.lv79Tries = lv79Tries;
        data.lv80Tries = lv80Tries;
        data.lv81Tries = lv81Tries;
        data.lv82Tries = lv82Tries;
        data.lv83Tries = lv83Tries;
        data.lv84Tries = lv84Tries;
        data.lv85Tries = lv85Tries;
        data.lv86Tries = lv86Tries;
        data.lv87Tries = lv87Tries;
        data.lv88Tries = lv88Tries;
        data.lv89Tries = lv89Tries;
        data.lv90Tries = lv90Tries;
        data.lv91Tries = lv91Tries;
        data.lv92Tries = lv92Tries;
        data.lv93Tries = lv93Tries;
        data.lv94Tries = lv94Tries;
        data.lv95Tries = lv95Tries;
        data.lv96Tries = lv96Tries;
        data.lv97Tries = lv97Tries;
        data.lv98Tries = lv98Tries;
        data.lv99Tries = lv99Tries;
        data.lv100Tries = lv100Tries;
        // Completion flags are copied the same way. A flag set to true, such as lv5Completed,
        // reaches the file only through its line here and comes back only through its twin in
        // Load.
        data.lv1Completed = lv1Completed;
        data.lv2Completed = lv2Completed;
        data.lv3Completed = lv3Completed;
        data.lv4Completed = lv4Completed;
        data.lv5Completed = lv5Completed;
        data.lv6Completed = lv6Completed;
        data.lv7Completed = lv7Completed;
        data.lv8Completed = lv8Completed;
        data.lv9Completed = lv9Completed;
        data.lv10Completed = lv10Completed;
        data.lv11Completed = lv11Completed;
        data.lv12Completed = lv12Completed;
        data.lv13Completed = lv13Completed;
        data.lv14Completed = lv14Completed;
        data.lv15Completed = lv15Completed;
        data.lv16Completed = lv16Completed;
        data.lv17Completed = lv17Completed;
        data.lv18Completed = lv18Completed;
        data.lv19Completed = lv19Completed;
        data.lv20Completed = lv20Completed;
        data.lv21Completed = lv21Completed;
        data.lv22Completed = lv22Completed;
        data.lv23Completed = lv23Completed;
        data.lv24Completed = lv24Completed;
        data.lv25Completed = lv25Completed;
        data.lv26Completed = lv26Completed;
        data.lv27Completed = lv27Completed;
        data.lv28Completed = lv28Completed;
        data.lv29Completed = lv29Completed;
        data.lv30Completed = lv30Completed;
        data.lv31Completed = lv31Completed;
        data.lv32Completed = lv32Completed;
        data.lv33Completed = lv33Completed;
        data.lv34Completed = lv34Completed;
        data.lv35Completed = lv35Completed;
        data.lv36Completed = lv36Completed;
        data.lv37Completed = lv37Completed;
        data.lv38Completed = lv38Completed;
        data.lv39Completed = lv39Completed;
        data.lv40Completed = lv40Completed;
        data.lv41Completed = lv41Completed;
        data.lv42Completed = lv42Completed;
        data.lv43Completed = lv43Completed;
        data.lv44Completed = lv44Completed;
        data.lv45Completed = lv45Completed;
        data.lv46Completed = lv46Completed;
        data.lv47Completed = lv47Completed;
        data.lv48Completed = lv48Completed;
        data.lv49Completed = lv49Completed;
        data.lv50Completed = lv50Completed;
        data.lv51Completed = lv51Completed;
        data.lv52Completed = lv52Completed;
        data.lv53Completed = lv53Completed;
        data.lv54Completed = lv54Completed;
        data.lv55Completed = lv55Completed;
        data.lv56Completed = lv56Completed;
        data.lv57Completed = lv57Completed;
        data.lv58Completed = lv58Completed;
        data.lv59Completed = lv59Completed;
        data.lv60Completed = lv60Completed;
        data.lv61Completed = lv61Completed;
        data.lv62Completed = lv62Completed;
        data.lv63Completed = lv63Completed;
        data.lv64Completed = lv64Completed;
        data.lv65Completed = lv65Completed;
        data.lv66Completed = lv66Completed;
        data.lv67Completed = lv67Completed;
        data.lv68Completed = lv68Completed;
        data.lv69Completed = lv69Completed;
        data.lv70Completed = lv70Completed;
        data.lv71Completed = lv71Completed;
        data.lv72Completed = lv72Completed;
        data.lv73Completed = lv73Completed;
        data.lv74Completed = lv74Completed;
        data.lv75Completed = lv75Completed;
        data.lv76Completed = lv76Completed;
        data.lv77Completed = lv77Completed;
        data.lv78Completed = lv78Completed;
        data.lv79Completed = lv79Completed;
        data.lv80Completed = lv80Completed;
        data.lv81Completed = lv81Completed;
        data.lv82Completed = lv82Completed;
        data.lv83Completed = lv83Completed;
        data.lv84Completed = lv84Completed;
        data.lv85Completed = lv85Completed;
        data.lv86Completed = lv86Completed;
        data.lv87Completed = lv87Completed;
        data.lv88Completed = lv88Completed;
        data.lv89Completed = lv89Completed;
        data.lv90Completed = lv90Completed;
        data.lv91Completed = lv91Completed;
        data.lv92Completed = lv92Completed;
        data.lv93Completed = lv93Completed;
        data.lv94Completed = lv94Completed;
        data.lv95Completed = lv95Completed;
        data.lv96Completed = lv96Completed;
        data.lv97Completed = lv97Completed;
        data.lv98Completed = lv98Completed;
        data.lv99Completed = lv99Completed;
        data.lv100Completed = lv100Completed;
        // The two settings go into the same record, so one file holds both progress and
        // preferences. levelCounter and hasSavedBefore are not copied.
        data.musicOn = musicOn;
        data.controls = controls;

        // WriteAllText replaces the whole file on each call, so the last Save wins. JsonUtility
        // names each JSON key after a PlayerData field, so with lv5Tries equal to 3 the text holds
        // "lv5Tries":3. If a PlayerData field is renamed, files written before the change no
        // longer fill it.
        File.WriteAllText(Application.persistentDataPath + "/playerInfo.dat", JsonUtility.ToJson(data));
    }

    /// <summary>
    /// Replaces the in-memory values with the ones stored in playerInfo.dat, if that file exists.
    /// It does not touch the AudioSource, so a Load called after Start changes musicOn without
    /// starting or stopping the music.
    /// </summary>
    public void Load()
    {
        // On a first run there is no file, so every field keeps its current value (for musicOn,
        // the default true) and nothing is read.
        if(File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            // The path is built the same way as in Save and ResetData, so all three must change
            // together if the file name or folder changes. Read and parse errors are not caught
            // here and pass up to the caller.
            string json = File.ReadAllText(Application.persistentDataPath + "/playerInfo.dat");
            // FromJson builds a new PlayerData from the text, and the lines below copy it field by
            // field onto this object.
            PlayerData data = JsonUtility.FromJson<PlayerData>(json);

            // Mirrors the copy in Save: lvN on this object receives lvN from the file. So a Load
            // after a Save restores each try count exactly, for example lv5Tries back to 3.
            lv1Tries = data.lv1Tries;
            lv2Tries = data.lv2Tries;
            lv3Tries = data.lv3Tries;
            lv4Tries = data.lv4Tries;
            lv5Tries = data.lv5Tries;
            lv6Tries = data.lv6Tries;
            lv7Tries = data.lv7Tries;
            lv8Tries = data.lv8Tries;
            lv9Tries = data.lv9Tries;
            lv10Tries = data.lv10Tries;
            lv11Tries = data.lv11Tries;
            lv12Tries = data.lv12Tries;
            lv13Tries = data.lv13Tries;
            lv14Tries = data.lv14Tries;
            lv15Tries = data.lv15Tries;
            lv16Tries = data.lv16Tries;
            lv17Tries = data.lv17Tries;
            lv18Tries = data.lv18Tries;
            lv19Tries = data.lv19Tries;
            lv20Tries = data.lv20Tries;
            lv21Tries = data.lv21Tries;
            lv22Tries = data.lv22Tries;
            lv23Tries = data.lv23Tries;
            lv24Tries = data.lv24Tries;
            lv25Tries = data.lv25Tries;
            lv26Tries = data.lv26Tries;
            lv27Tries = data.lv27Tries;
            lv28Tries = data.lv28Tries;
            lv29Tries = data.lv29Tries;
            lv30Tries = data.lv30Tries;
            lv31Tries = data.lv31Tries;
            lv32Tries = data.lv32Tries;
            lv33Tries = data.lv33Tries;
            lv34Tries = data.lv34Tries;
            lv35Tries = data.lv35Tries;
            lv36Tries = data.lv36Tries;
            lv37Tries = data.lv37Tries;
            lv38Tries = data.lv38Tries;
            lv39Tries = data.lv39Tries;
            lv40Tries = data.lv40Tries;
            lv41Tries = data.lv41Tries;
            lv42Tries = data.lv42Tries;
            lv43Tries = data.lv43Tries;
            lv44Tries = data.lv44Tries;
            lv45Tries = data.lv45Tries;
            lv46Tries = data.lv46Tries;
            lv47Tries = data.lv47Tries;
            lv48Tries = data.lv48Tries;
            lv49Tries = data.lv49Tries;
            lv50Tries = data.lv50Tries;
            lv51Tries = data.lv51Tries;
            lv52Tries = data.lv52Tries;
            lv53Tries = data.lv53Tries;
            lv54Tries = data.lv54Tries;
            lv55Tries = data.lv55Tries;
            lv56Tries = data.lv56Tries;
            lv57Tries = data.lv57Tries;
            lv58Tries = data.lv58Tries;
            lv59Tries = data.lv59Tries;
            lv60Tries = data.lv60Tries;
            lv61Tries = data.lv61Tries;
            lv62Tries = data.lv62Tries;
            lv63Tries = data.lv63Tries;
            lv64Tries = data.lv64Tries;
            lv65Tries = data.lv65Tries;
            lv66Tries = data.lv66Tries;
            lv67Tries = data.lv67Tries;
            lv68Tries = data.lv68Tries;
            lv69Tries = data.lv69Tries;
            lv70Tries = data.lv70Tries;
            lv71Tries = data.lv71Tries;
            lv72Tries = data.lv72Tries;
            lv73Tries = data.lv73Tries;
            lv74Tries = data.lv74Tries;
            lv75Tries = data.lv75Tries;
            lv76Tries = data.lv76Tries;
            lv77Tries = data.lv77Tries;
            lv78Tries = data.lv78Tries;
            lv79Tries = data.lv79Tries;
            lv80Tries = data.lv80Tries;
            lv81Tries = data.lv81Tries;
            lv82Tries = data.lv82Tries;
            lv83Tries = data.lv83Tries;
            lv84Tries = data.lv84Tries;
            lv85Tries = data.lv85Tries;
            lv86Tries = data.lv86Tries;
            lv87Tries = data.lv87Tries;
            lv88Tries = data.lv88Tries;
            lv89Tries = data.lv89Tries;
            lv90Tries = data.lv90Tries;
            lv91Tries = data.lv91Tries;
            lv92Tries = data.lv92Tries;
            lv93Tries = data.lv93Tries;
            lv94Tries = data.lv94Tries;
            lv95Tries = data.lv95Tries;
            lv96Tries = data.lv96Tries;
            lv97Tries = data.lv97Tries;
            lv98Tries = data.lv98Tries;
            lv99Tries = data.lv99Tries;
            lv100Tries = data.lv100Tries;
            // Completion flags are restored one to one in the same way, so a level marked
            // completed before the last Save is marked completed again.
            lv1Completed = data.lv1Completed;
            lv2Completed = data.lv2Completed;
            lv3Completed = data.lv3Completed;
            lv4Completed = data.lv4Completed;
            lv5Completed = data.lv5Completed;
            lv6Completed = data.lv6Completed;
            lv7Completed = data.lv7Completed;
            lv8Completed = data.lv8Completed;
            lv9Completed = data.lv9Completed;
            lv10Completed = data.lv10Completed;
            lv11Completed = data.lv11Completed;
            lv12Completed = data.lv12Completed;
            lv13Completed = data.lv13Completed;
            lv14Completed = data.lv14Completed;
            lv15Completed = data.lv15Completed;
            lv16Completed = data.lv16Completed;
            lv17Completed = data.lv17Completed;
            lv18Completed = data.lv18Completed;
            lv19Completed = data.lv19Completed;
            lv20Completed = data.lv20Completed;
            lv21Completed = data.lv21Completed;
            lv22Completed = data.lv22Completed;
            lv23Completed = data.lv23Completed;
            lv24Completed = data.lv24Completed;
            lv25Completed = data.lv25Completed;
            lv26Completed = data.lv26Completed;
            lv27Completed = data.lv27Completed;
            lv28Completed = data.lv28Completed;
            lv29Completed = data.lv29Completed;
            lv30Completed = data.lv30Completed;
            lv31Completed = data.lv31Completed;
            lv32Completed = data.lv32Completed;
            lv33Completed = data.lv33Completed;
            lv34Completed = data.lv34Completed;
            lv35Completed = data.lv35Completed;
            lv36Completed = data.lv36Completed;
            lv37Completed = data.lv37Completed;
            lv38Completed = data.lv38Completed;
            lv39Completed = data.lv39Completed;
            lv40Completed = data.lv40Completed;
            lv41Completed = data.lv41Completed;
            lv42Completed = data.lv42Completed;
            lv43Completed = data.lv43Completed;
            lv44Completed = data.lv44Completed;
            lv45Completed = data.lv45Completed;
            lv46Completed = data.lv46Completed;
            lv47Completed = data.lv47Completed;
            lv48Completed = data.lv48Completed;
            lv49Completed = data.lv49Completed;
            lv50Completed = data.lv50Completed;
            lv51Completed = data.lv51Completed;
            lv52Completed = data.lv52Completed;
            lv53Completed = data.lv53Completed;
            lv54Completed = data.lv54Completed;
            lv55Completed = data.lv55Completed;
            lv56Completed = data.lv56Completed;
            lv57Completed = data.lv57Completed;
            lv58Completed = data.lv58Completed;
            lv59Completed = data.lv59Completed;
            lv60Completed = data.lv60Completed;
            lv61Completed = data.lv61Completed;
            lv62Completed = data.lv62Completed;
            lv63Completed = data.lv63Completed;
            lv64Completed = data.lv64Completed;
            lv65Completed = data.lv65Completed;
            lv66Completed = data.lv66Completed;
            lv67Completed = data.lv67Completed;
            lv68Completed = data.lv68Completed;
            lv69Completed = data.lv69Completed;
            lv70Completed = data.lv70Completed;
            lv71Completed = data.lv71Completed;
            lv72Completed = data.lv72Completed;
            lv73Completed = data.lv73Completed;
            lv74Completed = data.lv74Completed;
            lv75Completed = data.lv75Completed;
            lv76Completed = data.lv76Completed;
            lv77Completed = data.lv77Completed;
            lv78Completed = data.lv78Completed;
            lv79Completed = data.lv79Completed;
            lv80Completed = data.lv80Completed;
            lv81Completed = data.lv81Completed;
            lv82Completed = data.lv82Completed;
            lv83Completed = data.lv83Completed;
            lv84Completed = data.lv84Completed;
            lv85Completed = data.lv85Completed;
            lv86Completed = data.lv86Completed;
            lv87Completed = data.lv87Completed;
            lv88Completed = data.lv88Completed;
            lv89Completed = data.lv89Completed;
            lv90Completed = data.lv90Completed;
            lv91Completed = data.lv91Completed;
            lv92Completed = data.lv92Completed;
            lv93Completed = data.lv93Completed;
            lv94Completed = data.lv94Completed;
            lv95Completed = data.lv95Completed;
            lv96Completed = data.lv96Completed;
            lv97Completed = data.lv97Completed;
            lv98Completed = data.lv98Completed;
            lv99Completed = data.lv99Completed;
            lv100Completed = data.lv100Completed;
            // Settings are restored last. Because Start calls Load before its music check, this
            // value decides whether Play or Stop runs.
            musicOn = data.musicOn;
            controls = data.controls;

        }
    }


    /*------------------------------------RESET PLAYERINFO-----------------------------------------*/
    public void ResetData()
    {
        // Writes a fresh record to the save file, keeping the music and controls settings, then
        // loads it back so the values held on this object match the file.
        PlayerData data = new PlayerData();

        // Every level from 1 to 100 gets zero tries, matching a game that has never been played.
        data.lv1Tries = 0;
        data.lv2Tries = 0;
        data.lv3Tries = 0;
        data.lv4Tries = 0;
        data.lv5Tries = 0;
        data.lv6Tries = 0;
        data.lv7Tries = 0;
        data.lv8Tries = 0;
        data.lv9Tries = 0;
        data.lv10Tries = 0;
        data.lv11Tries = 0;
        data.lv12Tries = 0;
        data.lv13Tries = 0;
        data.lv14Tries = 0;
        data.lv15Tries = 0;
        data.lv16Tries = 0;
        data.lv17Tries = 0;
        data.lv18Tries = 0;
        data.lv19Tries = 0;
        data.lv20Tries = 0;
        data.lv21Tries = 0;
        data.lv22Tries = 0;
        data.lv23Tries = 0;
        data.lv24Tries = 0;
        data.lv25Tries = 0;
        data.lv26Tries = 0;
        data.lv27Tries = 0;
        data.lv28Tries = 0;
        data.lv29Tries = 0;
        data.lv30Tries = 0;
        data.lv31Tries = 0;
        data.lv32Tries = 0;
        data.lv33Tries = 0;
        data.lv34Tries = 0;
        data.lv35Tries = 0;
        data.lv36Tries = 0;
        data.lv37Tries = 0;
        data.lv38Tries = 0;
        data.lv39Tries = 0;
        data.lv40Tries = 0;
        data.lv41Tries = 0;
        data.lv42Tries = 0;
        data.lv43Tries = 0;
        data.lv44Tries = 0;
        data.lv45Tries = 0;
        data.lv46Tries = 0;
        data.lv47Tries = 0;
        data.lv48Tries = 0;
        data.lv49Tries = 0;
        data.lv50Tries = 0;
        data.lv51Tries = 0;
        data.lv52Tries = 0;
        data.lv53Tries = 0;
        data.lv54Tries = 0;
        data.lv55Tries = 0;
        data.lv56Tries = 0;
        data.lv57Tries = 0;
        data.lv58Tries = 0;
        data.lv59Tries = 0;
        data.lv60Tries = 0;
        data.lv61Tries = 0;
        data.lv62Tries = 0;
        data.lv63Tries = 0;
        data.lv64Tries = 0;
        data.lv65Tries = 0;
        data.lv66Tries = 0;
        data.lv67Tries = 0;
        data.lv68Tries = 0;
        data.lv69Tries = 0;
        data.lv70Tries = 0;
        data.lv71Tries = 0;
        data.lv72Tries = 0;
        data.lv73Tries = 0;
        data.lv74Tries = 0;
        data.lv75Tries = 0;
        data.lv76Tries = 0;
        data.lv77Tries = 0;
        data.lv78Tries = 0;
        data.lv79Tries = 0;
        data.lv80Tries = 0;
        data.lv81Tries = 0;
        data.lv82Tries = 0;
        data.lv83Tries = 0;
        data.lv84Tries = 0;
        data.lv85Tries = 0;
        data.lv86Tries = 0;
        data.lv87Tries = 0;
        data.lv88Tries = 0;
        data.lv89Tries = 0;
        data.lv90Tries = 0;
        data.lv91Tries = 0;
        data.lv92Tries = 0;
        data.lv93Tries = 0;
        data.lv94Tries = 0;
        data.lv95Tries = 0;
        data.lv96Tries = 0;
        data.lv97Tries = 0;
        data.lv98Tries = 0;
        data.lv99Tries = 0;
        data.lv100Tries = 0;
        // Settings are taken from the current fields, so a reset clears progress but keeps the
        // player's music and controls choices.
        data.musicOn = musicOn;
        data.controls = controls;
        // Every completion flag is written as false, so after the reload no level counts as
        // completed.
        data.lv1Completed = false;
        data.lv2Completed = false;
        data.lv3Completed = false;
        data.lv4Completed = false;
        data.lv5Completed = false;
        data.lv6Completed = false;
        data.lv7Completed = false;
        data.lv8Completed = false;
        data.lv9Completed = false;
        data.lv10Completed = false;
        data.lv11Completed = false;
        data.lv12Completed = false;
        data.lv13Completed = false;
        data.lv14Completed = false;
        data.lv15Completed = false;
        data.lv16Completed = false;
        data.lv17Completed = false;
        data.lv18Completed = false;
        data.lv19Completed = false;
        data.lv20Completed = false;
        data.lv21Completed = false;
        data.lv22Completed = false;
        data.lv23Completed = false;
        data.lv24Completed = false;
        data.lv25Completed = false;
        data.lv26Completed = false;
        data.lv27Completed = false;
        data.lv28Completed = false;
        data.lv29Completed = false;
        data.lv30Completed = false;
        data.lv31Completed = false;
        data.lv32Completed = false;
        data.lv33Completed = false;
        data.lv34Completed = false;
        data.lv35Completed = false;
        data.lv36Completed = false;
        data.lv37Completed = false;
        data.lv38Completed = false;
        data.lv39Completed = false;
        data.lv40Completed = false;
        data.lv41Completed = false;
        data.lv42Completed = false;
        data.lv43Completed = false;
        data.lv44Completed = false;
        data.lv45Completed = false;
        data.lv46Completed = false;
        data.lv47Completed = false;
        data.lv48Completed = false;
        data.lv49Completed = false;
        data.lv50Completed = false;
        data.lv51Completed = false;
        data.lv52Completed = false;
        data.lv53Completed = false;
        data.lv54Completed = false;
        data.lv55Completed = false;
        data.lv56Completed = false;
        data.lv57Completed = false;
        data.lv58Completed = false;
        data.lv59Completed = false;
        data.lv60Completed = false;
        data.lv61Completed = false;
        data.lv62Completed = false;
        data.lv63Completed = false;
        data.lv64Completed = false;
        data.lv65Completed = false;
        data.lv66Completed = false;
        data.lv67Completed = false;
        data.lv68Completed = false;
        data.lv69Completed = false;
        data.lv70Completed = false;
        data.lv71Completed = false;
        data.lv72Completed = false;
        data.lv73Completed = false;
        data.lv74Completed = false;
        data.lv75Completed = false;
        data.lv76Completed = false;
        data.lv77Completed = false;
        data.lv78Completed = false;
        data.lv79Completed = false;
        data.lv80Completed = false;
        data.lv81Completed = false;
        data.lv82Completed = false;
        data.lv83Completed = false;
        data.lv84Completed = false;
        data.lv85Completed = false;
        data.lv86Completed = false;
        data.lv87Completed = false;
        data.lv88Completed = false;
        data.lv89Completed = false;
        data.lv90Completed = false;
        data.lv91Completed = false;
        data.lv92Completed = false;
        data.lv93Completed = false;
        data.lv94Completed = false;
        data.lv95Completed = false;
        data.lv96Completed = false;
        data.lv97Completed = false;
        data.lv98Completed = false;
        data.lv99Completed = false;
        data.lv100Completed = false;

        // Writes straight to the file without clearing the fields first, and overwrites whatever
        // Save wrote before. The path matches the one Save and Load use, so the next Load reads
        // this cleared record.
        File.WriteAllText(Application.persistentDataPath + "/playerInfo.dat", JsonUtility.ToJson(data));
        // Must come after the write, because Load reads the file. musicOn and controls come back
        // with the same values, and the music is neither started nor stopped here.
        Load();
    }
}
