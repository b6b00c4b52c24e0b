/*
 * Makes five background panels behave as exclusive toggles. Clicking colN shows colbgN and hides
 * the other four. If colbgN is already active, the click only hides it, which leaves no panel
 * showing. Example: with colbg3 shown, a click on col1 shows colbg1 and hides colbg3, and a second
 * click on col1 hides colbg1.
 */
using UnityEngine;

public class colpanel : MonoBehaviour {
    public GameObject col1;
    public GameObject col2;
    public GameObject col3;
    public GameObject col4;
    public GameObject col5;

    public GameObject colbg1;
    public GameObject colbg2;
    public GameObject colbg3;
    public GameObject colbg4;
    public GameObject colbg5;
	// Use this for initialization
	void Start () {
        // The five handlers are identical apart from which colbg they show and which four they
        // hide.
        UIEventListener.Get(this.col1).onClick = this.SetUI1;
        UIEventListener.Get(this.col2).onClick = this.SetUI2;
        UIEventListener.Get(this.col3).onClick = this.SetUI3;
        UIEventListener.Get(this.col4).onClick = this.SetUI4;
        UIEventListener.Get(this.col5).onClick = this.SetUI5;
	}
	
    private void SetUI1(GameObject go)
    {
        // activeInHierarchy is also false while a parent is inactive. In that case this branch
        // runs and hides the others, even though colbg1 stays invisible until the parent is shown.
        if(colbg1.activeInHierarchy == false)
        {
            colbg1.SetActive(true);
            colbg2.SetActive(false);
            colbg3.SetActive(false);
            colbg4.SetActive(false);
            colbg5.SetActive(false);
        }
        else
        {
            // Only this panel is turned off here. The other four are left as they are.
            colbg1.SetActive(false);
        }
    }
    private void SetUI2(GameObject go)
    {
        if (colbg2.activeInHierarchy == false)
        {
            colbg2.SetActive(true);
            colbg1.SetActive(false);
            colbg3.SetActive(false);
            colbg4.SetActive(false);
            colbg5.SetActive(false);

        }
        else
        {
            colbg2.SetActive(false);
        }
    }
    private void SetUI3(GameObject go)
    {
        if (colbg3.activeInHierarchy == false)
        {
            colbg3.SetActive(true);
            colbg2.SetActive(false);
            colbg1.SetActive(false);
            colbg4.SetActive(false);
            colbg5.SetActive(false);

        }
        else
        {
            colbg3.SetActive(false);
        }
    }
    private void SetUI4(GameObject go)
    {
        if (colbg4.activeInHierarchy == false)
        {
            colbg4.SetActive(true);
            colbg2.SetActive(false);
            colbg3.SetActive(false);
            colbg1.SetActive(false);
            colbg5.SetActive(false);

        }
        else
        {
            colbg4.SetActive(false);
        }
    }
    private void SetUI5(GameObject go)
    {
        if (colbg5.activeInHierarchy == false)
        {
            colbg5.SetActive(true);
            colbg2.SetActive(false);
            colbg3.SetActive(false);
            colbg4.SetActive(false);
            colbg1.SetActive(false);
        }
        else
        {
            // As with the other buttons, a second click on col5 closes its panel instead of
            // keeping one open.
            colbg5.SetActive(false);
        }
    }
	// Update is called once per frame
	void Update () {
	
	}
}
