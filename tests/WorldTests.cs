/*
 * Checks world behaviour in FLOW2 and a few standalone pieces: physics pushes, respawning, bark
 * flags, sprite animation, the single portrait canvas, per-corner mesh colours, grid axis flags
 * and the material built for a text sub-mesh. Most tests move objects directly through their
 * transforms, run briefly and then read positions, flags or rendered state.
 */
using ProBuilder2.Common;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests : GameTest
{
    [Fact]
    public void TheCupIsPushedAlongXWhenThePlayerWalksIntoIt()
    {
        StartRound();
        // Putting the player where the cup is pushes the cup toward +x while its height and depth
        // stay unchanged.
        Find("Player").transform.position = new Vector3(5, 1.5f, -4);
        Run(1);
        Vector3 cup = Find("Cup").transform.position;
        Assert.True(cup.x > 5);
        Assert.Equal((1.5f, -4f), (cup.y, cup.z));
    }

    [Fact]
    public void ThePlayerGoesBackToTheStartFromTheCatchVolumeAndOnY()
    {
        StartRound();
        Transform player = Find("Player").transform;
        player.position = new Vector3(9, -20, 9);
        Run(0.1f);
        // (2, 1.5, -4) is the start position; dropping to y -20 into the catch volume sends the
        // player back there within 0.1 s, and pressing Y does the same.
        Assert.Equal(new Vector3(2, 1.5f, -4), player.position);
        player.position = new Vector3(9, 1.5f, 9);
        Press(KeyCode.Y);
        Assert.Equal(new Vector3(2, 1.5f, -4), player.position);
    }

    [Fact]
    public void OnlyThePlayerClearsTheBarkFlags()
    {
        StartRound();
        Bork.isBarking = Bork.isTextActive = true;
        // The cup in the same spot leaves both flags set, so only the player's contact clears
        // them.
        Find("Cup").transform.position = new Vector3(-3, 1.5f, -4);
        Run(0.1f);
        Assert.True(Bork.isBarking && Bork.isTextActive);
        Find("Player").transform.position = new Vector3(-3, 1.5f, -4);
        Run(0.1f);
        Assert.False(Bork.isBarking || Bork.isTextActive);
    }

    [Fact]
    public void TheSafeguardTextHidesOnAMoveKey()
    {
        Load("FLOW2");
        Press(KeyCode.D);
        Assert.Null(Find("Player/safeguard"));
    }

    [Fact]
    public void AnimScriptPingPongsAndAOneShotEndsHidden()
    {
        Load("FLOW2");
        AnimScript sprite = Find<AnimScript>();
        Material material = sprite.GetComponent<Renderer>().material;
        string frames = "";
        for (int i = 0; i < 60; i++)
        {
            string frame = System.Array.IndexOf(sprite.textures, material.mainTexture).ToString();
            // An index is appended only when it differs from the last one recorded, so the string
            // lists frame changes rather than every tick.
            if (!frames.EndsWith(frame)) frames += frame;
            Run(1 / 60f);
        }
        // Rising 1, 2, 3, falling to 0 and rising again shows the index bouncing between its ends
        // instead of wrapping.
        Assert.StartsWith("12321012", frames);

        sprite.pingpong = false;
        sprite.oneShot = true;
        // With ping-pong off and one-shot on, one pass through the frames ends with the renderer
        // hidden.
        Run(1);
        Assert.False(sprite.GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void ThePortraitCanvasStaysOneCopyUntilItIsDestroyed()
    {
        Load("FLOW2");
        GameObject first = PortaitDestroy.instance;
        Load("FLOW2");
        Assert.Same(first, PortaitDestroy.instance);
        // Unity's overloaded comparison makes a destroyed object read as null; after the destroy,
        // the next load creates a fresh instance.
        Assert.True(first != null);
        UnityEngine.Object.Destroy(first);
        Load("FLOW2");
        Assert.True(first == null);
        Assert.True(PortaitDestroy.instance != null);
    }

    [Fact]
    public void HueCubeGivesEachCornerItsOwnHue()
    {
        Load("FLOW2");
        Mesh mesh = Find<pb_Object>().GetComponent<MeshFilter>().sharedMesh;
        // The 24 vertices group by position into the cube's 8 corners, three per corner.
        var corners = Enumerable.Range(0, 24).GroupBy(i => mesh.vertices[i].ToString(), i => mesh.colors[i]).ToList();
        Assert.Equal(8, corners.Count);
        Assert.All(corners, corner => Assert.Single(corner.Distinct()));
        // All vertices at a corner share one colour, and the eight corner colours all differ.
        Assert.Equal(8, corners.Select(corner => corner.First()).Distinct().Count());
    }

    [Fact]
    public void NoTwoGridAxesShareABit()
    {
        int seen = 0;
        foreach (ProGrids.Axis axis in System.Enum.GetValues<ProGrids.Axis>())
        {
            // Each value must share no bit with the values before it, which the running OR keeps
            // track of.
            Assert.Equal(0, seen & (int)axis);
            seen |= (int)axis;
        }
    }

    [Fact]
    public void SubMeshMaterialTakesTheQuadTextureAndMask()
    {
        SuperTextMesh stm = new GameObject("text", typeof(SuperTextMesh)).GetComponent<SuperTextMesh>();
        Texture quad = new Texture(), mask = new Texture();
        TextInfo info = new TextInfo
        {
            materialData = new STMMaterialData { material = new Material(new Shader()) },
            quadData = new STMQuadData { texture = quad, filterMode = FilterMode.Point },
            textureData = new STMTextureData { texture = mask, tiling = Vector2.one },
        };
        Material material = new SubMeshData(stm, info).AsMaterial;
        // Without silhouette the mask slot also gets the quad texture and the quad texture's
        // filter mode is Point; with silhouette set, the mask comes from the texture data instead.
        Assert.Equal((quad, quad, FilterMode.Point), (material.mainTexture, material.GetTexture("_MaskTex"), quad.filterMode));
        info.quadData.silhouette = true;
        Assert.Same(mask, new SubMeshData(stm, info).AsMaterial.GetTexture("_MaskTex"));
    }
}
