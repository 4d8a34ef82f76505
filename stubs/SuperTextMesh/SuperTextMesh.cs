// Stand-in for the bought rich-text mesh component. It draws nothing: it keeps its text as given,
// tags and all, so Rebuild and UnRead have no work to do.
using UnityEngine;

public class SuperTextMesh : MonoBehaviour
{
    public string text = "";
    public AudioSource audioSource;
    public AudioClip[] audioClips;
    public Material textMat;
    public Font font;
    public FilterMode filterMode;

    // Sets the text and rebuilds.
    public string Text
    {
        get => text;
        set
        {
            text = value;
            Rebuild();
        }
    }

    public void Rebuild() { }

    public void UnRead() { }
}

// What one character of a text mesh draws with; each part may be missing (null).
public class TextInfo
{
    public STMMaterialData materialData;
    public STMFontData fontData;
    public STMQuadData quadData;
    public STMTextureData textureData;
}

public class STMMaterialData
{
    public Material material;
}

public class STMFontData
{
    public Font font;
    public FilterMode filterMode;
}

// An inline picture drawn in place of a character.
public class STMQuadData
{
    public FilterMode filterMode;
    public bool silhouette;
    public Texture texture;
}

public class STMTextureData
{
    public Texture texture;
    public Vector2 tiling;
}
