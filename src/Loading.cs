/*
 * Shows a full-screen loading image and checks each frame whether the scene named by levelName has
 * finished streaming. It loads that scene once progress reaches 1.
 */
using UnityEngine;

public class Loading : MonoBehaviour
{
    public GUITexture loading;
    private float buildTexPageWidth;
    private float buildTexPageHeight;
    /// <summary>
    /// Static, so its value survives scene loads; the result screens read it to retry the same
    /// level.
    /// </summary>
    public static string levelName = string.Empty;

    public Loading()
    {
        this.buildTexPageWidth = 1280f;
        this.buildTexPageHeight = 800f;
    }

    private void Start()
    {
        // Passing the full build page size makes the image fill the whole screen at any resolution.
        this.GuiTextureSizer(this.loading, this.buildTexPageWidth, this.buildTexPageHeight);
    }

    private void Update()
    {
        // Checked every frame until the scene switches.
        if (Application.GetStreamProgressForLevel(Loading.levelName) == 1f)
        {
            Application.LoadLevel(Loading.levelName);
        }
    }

    private void GuiTextureSizer(GUITexture guiTexture, float textureWidth, float textureHeight)
    {
        guiTexture.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / this.buildTexPageWidth), Screen.height * (textureHeight / this.buildTexPageHeight));
    }
}
