/*
 * At start, in the editor as well as in play mode, gives newColor to each of this renderer's
 * materials that use one shader.
 */
using UnityEngine;
[ExecuteInEditMode]

public class renkdegistirme : MonoBehaviour {
	
	public int materialsayisi;
	public Color newColor = Color.grey;




	void Start(){

		materialsayisi = GetComponent<Renderer>().materials.Length;
	
		for (int i = 0; i <materialsayisi; i++) { 
		
		
			// The shader name must match exactly, so materials using any other shader keep their
			// colour.
			if(GetComponent<Renderer>().materials [i].shader.name == "HardSurface/Hardsurface Free/Opaque Diffuse"){
				
				GetComponent<Renderer>().materials [i].color = newColor;
				
				
			}
		}
	}







}
