/*
 * Builds a unit cube at Start and colours it so that every vertex in one shared-index group gets
 * the same hue, with the hues spread evenly around the colour wheel. HSVtoRGB turns each hue into
 * an RGB colour.
 */
using UnityEngine;
using ProBuilder2.Common;
 
namespace ProBuilder2.Examples
{
	public class HueCube : MonoBehaviour
	{
		pb_Object pb;

		void Start()
		{
			pb = pb_ShapeGenerator.CubeGenerator(Vector3.one);

			int num = pb.sharedIndices.Length;

			Color[] hues = new Color[num];

			for(int i = 0; i < num; i++)
				hues[i] = HSVtoRGB((((float)i / num) * 360f), 1f, 1f);

			Color[] colors = pb.colors;

			for(int i = 0; i < pb.sharedIndices.Length; i++)
				foreach(int t in pb.sharedIndices[i].array)
					colors[t] = hues[i];

			pb.SetColors(colors);
			pb.Refresh(RefreshMask.All);
		}

		static Color HSVtoRGB(float h, float s, float v)
		{
			if (s == 0)
			{
				return new Color(v,v,v, 1f);
			}
			else
			{
				float r = 0, g = 0, b = 0;
				// Worked example with s = v = 1 and h = 90: h becomes 1.5, so i = 1 and f = 0.5,
				// which gives p = 0, q = 0.5 and t = 0.5. Case 1 then returns (0.5, 1, 0).
				h /= 60;			// sector 0 to 5
				int i = (int) Mathf.Floor( h );
				float f = h - i;			// fractional part of h
				float p = v * ( 1f - s );
				float q = v * ( 1f - s * f );
				float t = v * ( 1f - s * ( 1f - f ) );
				
				switch( i ) 
				{
					case 0:	r = v; g = t; b = p;	break;
					case 1:	r = q; g = v; b = p;	break;
					case 2:	r = p; g = v; b = t;	break;
					case 3:	r = p; g = q; b = v;	break;
					case 4:	r = t; g = p; b = v;	break;
					default: r = v; g = p; b = q; 	break;
				}
				
				return new Color(r, g, b, 1f);
			}
		}
	}
}
