using UnityEngine;

/// <summary>
/// Runs in edit mode too, so the colours are rewritten every frame in the editor as well as in
/// play.
/// </summary>
[ExecuteInEditMode()]
public class updateVerts : MonoBehaviour
{
   public Color newColor = Color.grey;
  
    // Start is called before the first frame update
    void Start()
    {
        
    }

    

    // Update is called once per frame
    void Update()
    {
       // sharedMesh is the asset itself, so every object using this mesh gets the new colour.
       Mesh mesh = GetComponent<MeshFilter>().sharedMesh;
       Color[] color = new Color[mesh.vertices.Length];
      for(int i = 0; i < mesh.vertices.Length; i++)
        {
         color[i] =  newColor ;
      }
      mesh.colors = color;
   }
}
