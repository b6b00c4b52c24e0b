/*
 * Steps through three guide pages in a loop. Page 1 leads to page 2, page 2 leads to page 3, and
 * page 3 returns to page 1 and hides UIrootyd.
 */
using UnityEngine;

public class gameydpanel: MonoBehaviour
{
    public GameObject gameyd1;
    public GameObject gameyd2;
    public GameObject gameyd3;
    public GameObject UIrootyd;
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(this.gameyd1).onClick = this.SetUI1;
        UIEventListener.Get(this.gameyd2).onClick = this.SetUI2;
        UIEventListener.Get(this.gameyd3).onClick = this.SetUI3;


    }
    private void SetUI1(GameObject go)
    {
        gameyd1.SetActive(false);
        gameyd2.SetActive(true);
    }
    private void SetUI2(GameObject go)
    {
        gameyd2.SetActive(false);
        gameyd3.SetActive(true);
    }
    private void SetUI3(GameObject go)
    {
        gameyd3.SetActive(false);
        // Page 1 is reactivated before the root is hidden, so the guide starts there if UIrootyd
        // is shown again.
        gameyd1.SetActive(true);
        UIrootyd.SetActive(false);
    }


    // Update is called once per frame
    void Update()
    {

    }
}
