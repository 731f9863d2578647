/*
 * With ExecuteInEditMode, Start also runs in the editor. It tints every material using the
 * "Mobile/Specular" shader with newColor and leaves all other materials unchanged.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Renkdegistirme_Lastik : MonoBehaviour {
	
	public int materialsayisi;
	public Color newColor = Color.grey;
	
	void Start () 
	{
		
		materialsayisi = GetComponent<Renderer>().materials.Length;
		
		for(int i = 0; i < materialsayisi; i++)
		{
			if (GetComponent<Renderer>().materials[i].shader.name == "Mobile/Specular") {
				GetComponent<Renderer>().materials[i].color = newColor;
			}
			
			
		}
		
	}
}
