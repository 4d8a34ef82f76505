/*
 * Shows and hides a panel together with a separate backdrop object, Screen. Both start hidden;
 * ActivatePanel enables both and eases the panel to its open scale, and ClosePanel shrinks the
 * panel slightly and then hides both. The NoTween variants toggle only the panel and leave Screen
 * as it is.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelController : MonoBehaviour
{
    public GameObject Screen;

    private RectTransform InfoPanel = null;


    // Start is called before the first frame update
    void Start()
    {
        InfoPanel = gameObject.GetComponent<RectTransform>();
        gameObject.SetActive(false);
        Screen.SetActive(false);

    }

    public void ActivatePanel()
    {
        Screen.SetActive(true);
        gameObject.SetActive(true);

        LeanTween.scale(InfoPanel, new Vector3(0.4817071f, 0.8821895f, 0.8821895f), 0.1f).setEase(LeanTweenType.easeInQuad);

    }

    public void ActivateNoTween()
    {

        gameObject.SetActive(true);


    }
    public void CloseNoTween()
    {

        gameObject.SetActive(false);


    }

    public void ClosePanel()
    {
        StartCoroutine("PanelGoingDown");


    }

    IEnumerator PanelGoingDown()
    {

        LeanTween.scale(InfoPanel, new Vector3(0.4769377f, 0.8734549f, 0.8734549f), 0.1f).setEase(LeanTweenType.easeOutQuad);

        // The wait of 0.08 s is a little shorter than the 0.1 s shrink, so the panel and backdrop
        // are hidden just before the tween would finish.
        yield return new WaitForSeconds(0.08f);
        gameObject.SetActive(false);
        Screen.SetActive(false);

    }
}
