using UnityEngine;
[ExecuteInEditMode]

public class renkdegistirme : MonoBehaviour {
	
	public int materialsayisi;
	public Color newColor = Color.grey;




	void Start(){

		materialsayisi = renderer.materials.Length;
	
		for (int i = 0; i <materialsayisi; i++) { 
		
		
			// Only materials with exactly this shader name get the colour; all others keep theirs.
			if(renderer.materials [i].shader.name == "HardSurface/Hardsurface Free/Opaque Diffuse"){
				
				renderer.materials [i].color = newColor;
				
				
			}
		}
	}







}
