/*
 * Holds the material, font, textures and filter mode for one group of triangles in a
 * SuperTextMesh. Each value comes from a TextInfo override when present and otherwise from the
 * mesh's defaults. AsMaterial builds a new Material from these references.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class SubMeshData
{
    public Material refMat;
    public Font refFont;
    public Texture refTex;
    public Texture refMask;
    public Vector2 maskTiling;
    public FilterMode refFilter;
    public List<int> tris = new List<int>();

    /// <summary>
    /// This constructor leaves refTex and refMask null and maskTiling at (0,0).
    /// </summary>
    public SubMeshData(SuperTextMesh stm)
    {
        refMat = stm.textMat;
        refFont = stm.font;
        refFilter = stm.filterMode;
    }

    public SubMeshData(SuperTextMesh stm, TextInfo info)
    {
        refMat = (info.materialData != null) ? info.materialData.material : stm.textMat;
        refFont = (info.fontData != null) ? info.fontData.font : stm.font;
        // Priority order is the quad's filter, then the font's, then the mesh's.
        refFilter = (info.quadData != null) ? info.quadData.filterMode : ((info.fontData != null) ? info.fontData.filterMode : stm.filterMode);
        refMask = (info.textureData != null) ? info.textureData.texture : null;
        maskTiling = (info.textureData != null) ? info.textureData.tiling : Vector2.one;
        // A non-silhouette quad uses its own texture as the mask and replaces any mask from
        // textureData.
        if (info.quadData != null)
        {
            if (!info.quadData.silhouette)
            {
                refMask = info.quadData.texture;
            }
        }
        refTex = (info.quadData != null) ? info.quadData.texture : null;
    }


    public Material AsMaterial
    {
        get
        {
            // Each get creates a new Material, so reading the property twice gives two separate
            // instances.
            Material mat = new Material(refMat.shader);
            mat.CopyPropertiesFromMaterial(refMat);
            mat.SetTexture("_MainTex", refTex ?? refFont.material.mainTexture);
            mat.SetTexture("_MaskTex", refMask);
            mat.SetTextureScale("_MaskTex", maskTiling);
            // This sets the filter on the texture object itself, so it applies everywhere that
            // texture is used.
            mat.mainTexture.filterMode = refFilter;
            return mat;
        }
    }
}
