/*
 * Renders this object's camera into a square render texture sqr pixels wide, copies it into a
 * Texture2D and writes it as a PNG under SavePath. It repeats once per character of ImageSuffix.
 */
using UnityEngine;
using System.IO;

public class IconMaker : MonoBehaviour
{
    public string ImageSuffix;
    public int sqr;
    public string SavePath;

    void Start()
    {
    }

    void Update()
    {

    }

    public void Generate()
    {
        for (int a = 0; a < ImageSuffix.Length; a++)
        {
            gameObject.GetComponent<Camera>().aspect = 1;

            RenderTexture renderTexture = new RenderTexture(sqr, sqr, 24);
            renderTexture.anisoLevel = 1;
            renderTexture.antiAliasing = 2;
            renderTexture.filterMode = FilterMode.Trilinear;
            gameObject.GetComponent<Camera>().targetTexture = renderTexture;
            gameObject.GetComponent<Camera>().Render();

            // ReadPixels copies from the active render texture, so the texture must be made active
            // before the read.
            RenderTexture.active = renderTexture;

            Texture2D texture = new Texture2D(sqr, sqr, TextureFormat.ARGB32, false);

            texture.ReadPixels(new Rect(0, 0, sqr, sqr), 0, 0);
            RenderTexture.active = null;
            // Clearing the active texture and the camera target before Destroy leaves the camera
            // drawing to the screen again.
            gameObject.GetComponent<Camera>().targetTexture = null;
            Destroy(renderTexture);

            byte[] bytes = texture.EncodeToPNG();
            Destroy(texture);
            File.WriteAllBytes(SavePath + "\\" + ImageSuffix + ".png", bytes);
        }
    }
}
