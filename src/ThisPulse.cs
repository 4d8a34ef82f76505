/*
 * Scales this UI element with 0.1 second LeanTween tweens: up to 0.6 on hover and down to 0.5 on
 * press.
 */
using UnityEngine;

using UnityEngine.UI;

public class ThisPulse : MonoBehaviour
{
   private RectTransform ToPulse;

    // Start is called before the first frame update
    void Start()
    {
        // Set in Start, which must run before either pulse method is called.
        ToPulse = gameObject.GetComponent<RectTransform>();
        
    }

    public void PulseThisHover()
    {
        
        LeanTween.scale(ToPulse, new Vector3(0.6f, 0.6f, 0.6f), 0.1f).setEase(LeanTweenType.easeInQuad);
    }

    public void PulseThisDown()
    {

        LeanTween.scale(ToPulse, new Vector3(0.5f, 0.5f, 0.5f), 0.1f).setEase(LeanTweenType.easeOutQuad);
    }
}
