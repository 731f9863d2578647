using UnityEngine;


[ExecuteInEditMode]
public class texturedegistirme : MonoBehaviour {

	public Texture newTexture;
	public Texture newTexturedge;
	
	public int materialsayisi;

	// Use this for initialization
	void Start () 
	{
		materialsayisi =  renderer.materials.Length;
		for (int i = 0; i < materialsayisi; ++i) 
		{
			if (renderer.materials[i].shader.name == "Mobile/Diffuse") 
			{
				renderer.materials[i].mainTexture = newTexture;
			}
			if (renderer.materials[i].shader.name == "Mobile/Bumped Diffuse") 
			{
				renderer.materials[i].mainTexture = newTexturedge;
			}
		}
	}
	
}
