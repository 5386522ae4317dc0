/*
 * Lays out the win screen. Start rescales every child GUITexture from the 1280x800 design size to
 * the current screen, places the four named textures and schedules an ad. Update then checks each
 * frame for a left click inside the home or more-games texture.
 */
using UnityEngine;

public class GameWin : MonoBehaviour
{
    public GUITexture patch;
    public GUITexture title;
    public GUITexture moregames;
    public GUITexture home;
    public GUITexture[] allTextures;
    private float buildTexPageWidth;
    private float buildTexPageHeight;

    /// <summary>
    /// The reference resolution that every pixel inset was authored at; GuiTextureSizer divides by
    /// it.
    /// </summary>
    public GameWin()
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
        this.allTextures = base.transform.GetComponentsInChildren<GUITexture>();
        for (int i = 0; i < this.allTextures.Length; i++)
        {
            this.GuiTextureSizer(this.allTextures[i], this.allTextures[i].pixelInset.width, this.allTextures[i].pixelInset.height);
        }
        // GUITexture positions are viewport fractions, with z setting the layer order, so the
        // patch at z 1 sits behind the textures at z 5.
        this.patch.transform.position = new Vector3(0.125f, 0.22f, 1f);
        this.title.transform.position = new Vector3(0.25f, 0.65f, 5f);
        this.moregames.transform.position = new Vector3(0.525f, 0.4f, 5f);
        this.home.transform.position = new Vector3(0.325f, 0.4f, 5f);
        base.Invoke("ShowAd", 0.45f);
    }

    private void Update()
    {
        if (this.home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.home.gameObject.activeInHierarchy)
        {
            Application.LoadLevel("MenuS_1");
        }
        if (this.moregames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.moregames.gameObject.activeInHierarchy)
        {
            print("more games");
            Application.OpenURL("market://search?q=pub:Example Studio");
        }
    }

    private void GuiTextureSizer(GUITexture guiTexture, float textureWidth, float textureHeight)
    {
        // Scales the authored size by the screen-to-design ratio: a 640-wide texture on a
        // 1920-wide screen gets 1920 × (640 / 1280) = 960 pixels.
        guiTexture.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / this.buildTexPageWidth), Screen.height * (textureHeight / this.buildTexPageHeight));
    }
}
