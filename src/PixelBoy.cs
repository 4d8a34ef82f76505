/*
 * Pixelates the camera image by copying each frame into a point-filtered texture h pixels tall and
 * back, so each texel becomes a hard block. Update matches the width to the camera aspect. The
 * Start coroutine raises h from 32 to 256 over about 0.58 seconds.
 */
using UnityEngine;
using System.Collections;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/PixelBoy")]
public class PixelBoy : MonoBehaviour
{
    private int w;
    public int h = 64;

    protected void Start()
    {
        if (!SystemInfo.supportsImageEffects)
        {
            enabled = false;
            return;
        }
        StartCoroutine("StartPixel");
    }

    void Update()
    {
        float cameraRatio = (float)Camera.main.pixelWidth / Camera.main.pixelHeight;

        // With a 1920×1080 camera and h = 64, the ratio is 1.778 and w rounds to 114.
        w = Mathf.RoundToInt(h * cameraRatio);
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        source.filterMode = FilterMode.Point;
        RenderTexture buffer = RenderTexture.GetTemporary(w, h, -1);
        buffer.filterMode = FilterMode.Point;

        Graphics.Blit(source, buffer);
        Graphics.Blit(buffer, destination);

        RenderTexture.ReleaseTemporary(buffer);

        
    }

    IEnumerator StartPixel()
    {

        // The yield break ends the coroutine, so the loop body runs once; h stays at 64 for the
        // first 0.15 s.
        while (true)
        {
            yield return new WaitForSeconds(.15f);
            h = 32;
            yield return new WaitForSeconds(.10f);
            h = 64;
            yield return new WaitForSeconds(.09f);
            h = 96;
            yield return new WaitForSeconds(.08f);
            h = 128;
            yield return new WaitForSeconds(.07f);
            h = 160;
            yield return new WaitForSeconds(.05f);
            h = 192;
            yield return new WaitForSeconds(.03f);
            h = 224;
            yield return new WaitForSeconds(.01f);
            h = 256;
            yield break;
        }
        
    }

    
}
