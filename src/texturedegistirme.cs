/*
 * On start, including in edit mode, replaces each material's main texture by shader name.
 * Mobile/Diffuse gets newTexture, Mobile/Bumped Diffuse gets newTexturedge, and other shaders are
 * left unchanged.
 */
using UnityEngine;


[ExecuteInEditMode]
public class texturedegistirme : MonoBehaviour {

	public Texture newTexture;
	public Texture newTexturedge;
	
	public int materialsayisi;

	// Use this for initialization
	void Start () 
	{
		// Renderer.materials returns per-renderer material instances, so shared materials stay
		// unchanged.
		materialsayisi =  GetComponent<Renderer>().materials.Length;
		for (int i = 0; i < materialsayisi; ++i) 
		{
			if (GetComponent<Renderer>().materials[i].shader.name == "Mobile/Diffuse") 
			{
				GetComponent<Renderer>().materials[i].mainTexture = newTexture;
			}
			if (GetComponent<Renderer>().materials[i].shader.name == "Mobile/Bumped Diffuse") 
			{
				GetComponent<Renderer>().materials[i].mainTexture = newTexturedge;
			}
		}
	}
	
}
