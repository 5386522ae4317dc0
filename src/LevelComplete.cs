/*
 * Runs the level-complete screen. Start first settles progress, then builds the display, then
 * schedules the animation. It raises the stored unlocked-level count, adds the session's coins and
 * a level score to the totals kept in PlayerPrefs, and writes the results into three hidden texts.
 * Buttons begin off-screen and iTween slides them in, and the texts appear about a second later.
 * Update checks each frame for a click on a button and then loads a scene, shares, or opens an
 * external store page.
 */
using UnityEngine;

public class LevelComplete : MonoBehaviour
{
    public GUITexture home;
    public GUITexture title;
    public GUITexture patch;
    public GUITexture facebook;
    public GUITexture retry;
    public GUITexture moreGames;
    public GUITexture next;
    public GUITexture congrats;
    public GUIText totalCoins;
    public GUIText score;
    public GUIText totalScore;
    /// <summary>
    /// Shared counter that coin pickups add to during play; Start adds it into the saved total and
    /// then resets it to zero.
    /// </summary>
    public static int new_total_Coins;
    private int new_Level_Score;
    /// <summary>
    /// Running total score, mirrored to the Total_Score key.
    /// </summary>
    public static int new_Total_Score;
    private int unlockLevel;
    public GUITexture[] allTextures;
    private float buildTexPageWidth;
    private float buildTexPageHeight;

    public LevelComplete()
    {
        this.buildTexPageWidth = 1280f;
        this.buildTexPageHeight = 800f;
    }

    private void ShowAd()
    {
        DaldaLorAdsManager.Instance.ShowAd(GameState.LEVEL_FAIL);
        DaldaLorAdsManager.Instance.HideGplus();
    }

    private void Start()
    {
        endTrigg.endCount = 0;
        // Next level index. The stored value only ever rises, so replaying level 2 when
        // UnlockLevels is 5 gives 3 and leaves 5 in place.
        this.unlockLevel = BikeControl.currentLevel;
        this.unlockLevel++;
        if (this.unlockLevel > PlayerPrefs.GetInt("UnlockLevels"))
        {
            PlayerPrefs.SetInt("UnlockLevels", this.unlockLevel);
        }
        this.new_Level_Score = 500;
        // The static holds the coins picked up since the last save; they are added to the stored
        // total.
        LevelComplete.new_total_Coins = PlayerPrefs.GetInt("Total_Coins") + LevelComplete.new_total_Coins;
        // The current static value is used only as the default when no Total_Score has been saved
        // yet.
        LevelComplete.new_Total_Score = PlayerPrefs.GetInt("Total_Score", LevelComplete.new_Total_Score);
        // A fixed 8000 is added on each completion: with 1000 stored and 110 picked up, 9110 is
        // saved.
        LevelComplete.new_total_Coins = LevelComplete.new_total_Coins + 8000;
        LevelComplete.new_Total_Score = LevelComplete.new_Total_Score + this.new_Level_Score;
        PlayerPrefs.SetInt("Total_Score", LevelComplete.new_Total_Score);
        PlayerPrefs.SetInt("Total_Coins", LevelComplete.new_total_Coins);
        // The texts stay hidden until ScoreNcoins runs about 1.2 s after Start: 0.2 s until
        // TweenLevelComplete, plus its own 1 s delay.
        this.score.gameObject.SetActive(false);
        this.totalCoins.gameObject.SetActive(false);
        this.totalScore.gameObject.SetActive(false);
        // Font size follows screen width, so a 1280-wide screen gives 64.
        this.score.guiText.fontSize = Screen.width / 20;
        this.totalCoins.guiText.fontSize = Screen.width / 20;
        this.totalScore.guiText.fontSize = Screen.width / 20;
        this.score.transform.position = new Vector3(0.75f, 0.59f, 6f);
        this.totalCoins.transform.position = new Vector3(0.16f, 0.51f, 6f);
        this.totalScore.transform.position = new Vector3(0.75f, 0.49f, 6f);
        this.allTextures = base.transform.GetComponentsInChildren<GUITexture>();
        for (int i = 0; i < this.allTextures.Length; i++)
        {
            this.GuiTextureSizer(this.allTextures[i], this.allTextures[i].pixelInset.width, this.allTextures[i].pixelInset.height);
        }
        // Coordinates of -1.5 or 1.5 put elements outside the 0–1 viewport, and TweenLevelComplete
        // slides them in. moreGames is never tweened, so it stays off-screen.
        this.home.transform.position = new Vector3(0.1f, -1.5f, 5f);
        this.title.transform.position = new Vector3(-1.5f, 0.58f, 5f);
        this.patch.transform.position = new Vector3(0f, -1.5f, 1f);
        this.facebook.transform.position = new Vector3(0.3f, -1.5f, 5f);
        this.retry.transform.position = new Vector3(0.7f, -1.5f, 5f);
        this.moreGames.transform.position = new Vector3(0.74f, -1.5f, 5f);
        this.next.transform.position = new Vector3(0.5f, -1.5f, 5f);
        this.congrats.transform.position = new Vector3(1.5f, 0.67f, 5f);
        this.score.guiText.text = string.Empty + this.new_Level_Score;
        this.totalCoins.guiText.text = string.Empty + LevelComplete.new_total_Coins;
        // Cleared only after the text is set, so the display keeps this level's coins and the next
        // level's pickups start from zero.
        LevelComplete.new_total_Coins = 0;
        this.totalScore.guiText.text = string.Empty + LevelComplete.new_Total_Score;
        base.Invoke("TweenLevelComplete", 0.2f);
        base.Invoke("ShowAd", 1.2f);
        base.Invoke("Test1", 1f);
    }

    private void Test1()
    {
    }

    private void Update()
    {
        // Each check needs a left click this frame with the pointer inside that texture's screen
        // rectangle. Home and next both load the menu scene and differ only in selectMenu, 0 or 2.
        if (this.home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            BikeControl1.lights = false;
            BikeControl.triggerCamera = false;
            MenuManager.selectMenu = 0;
            Application.LoadLevel("MenuS_1");
        }
        if (this.facebook.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            BikeControl.triggerCamera = false;
            print("facebook btn clicked");
            DaldaLorAdsManager.Instance.Share();
        }
        if (this.next.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            BikeControl1.lights = false;
            BikeControl.triggerCamera = false;
            MenuManager.selectMenu = 2;
            Application.LoadLevel("MenuS_1");
        }
        if (this.retry.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            BikeControl1.lights = false;
            BikeControl.triggerCamera = false;
            // Reloads the level named in Loading.levelName. The lights and camera flags are
            // cleared first because statics keep their values across the scene change.
            Application.LoadLevel(Loading.levelName);
        }
        if (this.moreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            BikeControl.triggerCamera = false;
            print("MoreGames Clicked");
            Application.OpenURL("market://search?q=pub:Example Studio");
        }
    }

    private void ScoreNcoins()
    {
        this.score.gameObject.SetActive(true);
        this.totalCoins.gameObject.SetActive(true);
        this.totalScore.gameObject.SetActive(true);
    }

    private void TweenLevelComplete()
    {
        // Buttons move to their final positions over 0.75 s, with delays from 0.05 s to 0.35 s, so
        // they arrive one after another. Title and congrats slide along x, the rest along y.
        base.Invoke("ScoreNcoins", 1f);
        iTween.MoveTo(this.title.gameObject, iTween.Hash(new object[] { "x", 0.01f, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack }));
        iTween.MoveTo(this.patch.gameObject, iTween.Hash(new object[] { "y", 0.25f, "time", 0.75f, "delay", 0.1f, "easetype", iTween.EaseType.easeInOutBack }));
        iTween.MoveTo(this.congrats.gameObject, iTween.Hash(new object[] { "x", 0.6f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack }));
        iTween.MoveTo(this.home.gameObject, iTween.Hash(new object[] { "y", 0.18f, "time", 0.75f, "delay", 0.2f, "easetype", iTween.EaseType.easeInOutBack }));
        iTween.MoveTo(this.facebook.gameObject, iTween.Hash(new object[] { "y", 0.17f, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack }));
        iTween.MoveTo(this.next.gameObject, iTween.Hash(new object[] { "y", 0.17f, "time", 0.75f, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBack }));
        iTween.MoveTo(this.retry.gameObject, iTween.Hash(new object[] { "y", 0.17f, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInOutBack }));
    }

    /// <summary>
    /// Same design-to-screen scaling as the other screens; the inset origin is reset to 0,0.
    /// </summary>
    private void GuiTextureSizer(GUITexture guiTexture, float textureWidth, float textureHeight)
    {
        guiTexture.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / this.buildTexPageWidth), Screen.height * (textureHeight / this.buildTexPageHeight));
    }
}
