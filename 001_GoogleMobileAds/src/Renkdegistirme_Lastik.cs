using UnityEngine;

[ExecuteInEditMode]
public class Renkdegistirme_Lastik : MonoBehaviour {
	
	public int materialsayisi;
	public Color newColor = Color.grey;
	
	void Start () 
	{
		
		materialsayisi = renderer.materials.Length;
		
		for(int i = 0; i < materialsayisi; i++)
		{
			if (renderer.materials[i].shader.name == "Mobile/Specular") {
				renderer.materials[i].color = newColor;
			}
			
			
		}
		
	}
}
