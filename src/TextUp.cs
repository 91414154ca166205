/*
 * Shows hp as an "HP+" label when AnimaStart is called, and destroys its own object on AnimaEnd.
 */
using TMPro;
using UnityEngine;

public class TextUp : MonoBehaviour
{
    public TextMeshProUGUI text;
    public int hp;
    public void AnimaStart()
    {
        text.text = "HP+" + hp;
    }

    public void AnimaEnd()
    {
        Destroy(gameObject);
    }
}
