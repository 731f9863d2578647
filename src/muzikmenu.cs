/*
 * Keeps one menu music object alive across scenes. The first instance survives scene loads and
 * starts playing, while later instances pause their own AudioSource. Each frame, Update applies
 * the global mute from the "sesacik" and "seskapali" flags and pauses the music while the current
 * scene's build index is in the listed set.
 */
using UnityEngine;

public class muzikmenu : MonoBehaviour
{
    public static bool created;
    public static bool muzik = true;
    int sesacik;
    int seskapali;

    void Start()
    {
    }
    void Awake()
    {

        if (!created)
        {
            DontDestroyOnLoad(gameObject);
            created = true;
            muzik = true;
            GetComponent<AudioSource>().Play();
            PlayerPrefs.SetInt("muzikmenu", 1);
        }
        else
        {
            GetComponent<AudioSource>().Pause();

        }

    }


    void OnLevelWasLoaded(int level)
    {

        if (level == 11 || level == 12 || level == 13 || level == 14 || level == 16 || level==22 || level==23)
        {
            muzik = false;
            GetComponent<AudioSource>().Pause();
        }

    }
    void Update()
    {
        sesacik=PlayerPrefs.GetInt("sesacik");
        seskapali = PlayerPrefs.GetInt("seskapali");
        if(sesacik==1)
        {
            AudioListener.pause=false;
        }
        if (seskapali == 1)
        {
            AudioListener.pause=true;
        }
        // Called every frame with the current scene index, not only when a scene loads.
        OnLevelWasLoaded(Application.loadedLevel);

    }

}
