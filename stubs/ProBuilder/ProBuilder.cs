// Stand-in for the bought modelling tool: it builds a real cube mesh whose vertices are grouped by
// the corner they share, and writes vertex colours to it. Written from the game's calls alone.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ProBuilder2.Common
{
    public enum RefreshMask { All }

    public class pb_IntArray
    {
        public int[] array;
    }

    public class pb_Object : MonoBehaviour
    {
        Color[] vertexColors;

        public pb_IntArray[] sharedIndices;

        public Color[] colors => (Color[])vertexColors.Clone();

        public void SetColors(Color[] colors) => vertexColors = (Color[])colors.Clone();

        public void Refresh(RefreshMask mask) => GetComponent<MeshFilter>().sharedMesh.colors = colors;

        internal void Build(Vector3[] vertices, pb_IntArray[] shared)
        {
            GetComponent<MeshFilter>().sharedMesh = new Mesh { vertices = vertices };
            sharedIndices = shared;
            vertexColors = new Color[vertices.Length];
            for (int i = 0; i < vertices.Length; i++) vertexColors[i] = new Color(1, 1, 1, 1);
        }
    }

    public static class pb_ShapeGenerator
    {
        // Corner i sits at -1 or +1 half a side on x, y and z by its bits 0, 1 and 2.
        static readonly int[,] faces = { { 0, 2, 6, 4 }, { 1, 5, 7, 3 }, { 0, 4, 5, 1 }, { 2, 3, 7, 6 }, { 0, 1, 3, 2 }, { 4, 6, 7, 5 } };

        // A cube of the given size: 6 faces of 4 vertices, in a new object of its own.
        public static pb_Object CubeGenerator(Vector3 size)
        {
            Vector3[] vertices = new Vector3[24];
            List<int>[] shared = new List<int>[8];
            for (int corner = 0; corner < 8; corner++) shared[corner] = new List<int>();
            for (int f = 0; f < 6; f++)
                for (int k = 0; k < 4; k++)
                {
                    int corner = faces[f, k];
                    vertices[f * 4 + k] = Vector3.Scale(size / 2, new Vector3((corner & 1) * 2 - 1, (corner & 2) - 1, (corner & 4) / 2 - 1));
                    shared[corner].Add(f * 4 + k);
                }
            pb_Object pb = new GameObject("Cube", typeof(MeshFilter), typeof(pb_Object)).GetComponent<pb_Object>();
            pb.Build(vertices, shared.Select(group => new pb_IntArray { array = group.ToArray() }).ToArray());
            return pb;
        }
    }
}
