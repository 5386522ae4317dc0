/*
 * Sets up the level-failed screen in Awake, before any Start runs. It publishes itself through the
 * static instance, rescales and places its textures, and fills the texts with a level score of 0
 * and the saved coin and score totals, which it reads but never changes. Update checks for clicks
 * on home, retry or more-games.
 */
using UnityEngine;

public class LevelFailed : MonoBehaviour
{
    public GUITexture bg_back;
    public GUITexture patch;
    public GUITexture home;
    public GUITexture title;
    public GUITexture retry;
    public GUITexture moreGames;
    public GUIText coins;
    public GUIText score;
    public GUIText totalScore;
    /// <summary>
    /// Assigned in Awake; it is public, so code elsewhere can call ShowAd through it.
    /// </summary>
    public static LevelFailed instance;
    public GUITexture[] allTextures;
    private float buildTexPageWidth;
    private float buildTexPageHeight;

    public LevelFailed()
    {
        this.buildTexPageWidth = 1280f;
        this.buildTexPageHeight = 800f;
    }

    private void Awake()
    {
        LevelFailed.instance = this;
        this.allTextures = base.transform.GetComponentsInChildren<GUITexture>();
        for (int i = 0; i < this.allTextures.Length; i++)
        {
            this.GuiTextureSizer(this.allTextures[i], this.allTextures[i].pixelInset.width, this.allTextures[i].pixelInset.height);
        }
        this.bg_back.transform.position = new Vector3(0f, 0f, 0f);
        this.patch.transform.position = new Vector3(0f, 0.25f, 1f);
        this.home.transform.position = new Vector3(0.3f, 0.15f, 5f);
        this.title.transform.position = new Vector3(0.25f, 0.635f, 5f);
        this.retry.transform.position = new Vector3(0.5f, 0.14f, 5f);
        // moreGames starts below the viewport, and nothing here moves it.
        this.moreGames.transform.position = new Vector3(0.65f, -1.5f, 5f);
        this.score.guiText.fontSize = Screen.width / 20;
        this.coins.guiText.fontSize = Screen.width / 20;
        this.totalScore.guiText.fontSize = Screen.width / 20;
        this.score.transform.position = new Vector3(0.75f, 0.59f, 6f);
        this.coins.transform.position = new Vector3(0.16f, 0.51f, 6f);
        this.totalScore.transform.position = new Vector3(0.75f, 0.49f, 6f);
        this.score.guiText.text = string.Empty + 0;
        this.coins.guiText.text = string.Empty + PlayerPrefs.GetInt("Total_Coins");
        this.totalScore.guiText.text = string.Empty + PlayerPrefs.GetInt("Total_Score");
    }

    public void ShowAd()
    {
        DaldaLorAdsManager.Instance.ShowAd(GameState.LEVEL_FAIL);
        DaldaLorAdsManager.Instance.HideGplus();
    }

    private void Update()
    {
        // The activeInHierarchy checks stop a hidden button from reacting to clicks over its
        // rectangle.
        if (this.home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.home.gameObject.activeInHierarchy)
        {
            // Time.timeScale and AudioListener.volume are global and keep their values across
            // scene loads, so both are set back to 1 before leaving. The static isCrashed flag is
            // cleared for the same reason.
            AudioListener.volume = 1f;
            BikeAnimation.isCrashed = false;
            MenuManager.selectMenu = 0;
            Application.LoadLevel("MenuS_1");
            BikeControl1.lights = false;
            Time.timeScale = 1f;
        }
        if (this.retry.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.retry.gameObject.activeInHierarchy)
        {
            AudioListener.volume = 1f;
            BikeAnimation.isCrashed = false;
            Time.timeScale = 1f;
            // Retries the scene named by Loading.levelName instead of returning to the menu.
            Application.LoadLevel(Loading.levelName);
            BikeControl1.lights = false;
        }
        if (this.moreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.moreGames.gameObject.activeInHierarchy)
        {
            print("LevelFailed_MoreGames");
            Application.OpenURL("market://search?q=pub:Example Studio");
        }
    }

    private void GuiTextureSizer(GUITexture guiTexture, float textureWidth, float textureHeight)
    {
        // Design-size scaling: a 200×100 inset on a 2560×1600 screen becomes 400×200.
        guiTexture.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / this.buildTexPageWidth), Screen.height * (textureHeight / this.buildTexPageHeight));
    }
}
