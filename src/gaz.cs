/*
 * Throttle touch control: while touches are enabled, the base Update handles input, and touch
 * start and end write 1 and 0 to "gaz".
 */
using UnityEngine;

public class gaz: TouchLogicV2
{
    public bool disableTouches;
    public Texture sagnormal;
    public Texture sagbasili;

    public override void Update()
    {
        if (!disableTouches)
        {
            base.Update();
        }
    }


    public override void OnTouchBegan()
    {
       
        PlayerPrefs.SetInt ("gaz", 1);
   
    }
    public override void OnTouchEnded()
    {
        
        PlayerPrefs.SetInt ("gaz",0);
       
    }
}
