/*
 * Base class for touch buttons: each frame, a touch inside this object's GUITexture calls
 * OnTouchBegan when it begins and OnTouchEnded when it ends or is cancelled. Subclasses override
 * these two empty hooks.
 */
using UnityEngine;

public class TouchLogicV2 : MonoBehaviour
{
    public virtual void Update()
    {
        foreach (Touch touch in Input.touches)
        {
            if (GetComponent<GUITexture>().HitTest(touch.position))
            {
                if (touch.phase == TouchPhase.Began)
                {
                    OnTouchBegan();
                }
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    OnTouchEnded();
                }
            }
        }
    }

    public virtual void OnTouchBegan()
    {
    }
    public virtual void OnTouchEnded()
    {
    }
}
