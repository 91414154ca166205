/*
 * Each click adds a gain to a running bonus, shows the bonus, spawns a TextUp label carrying the
 * gain, and may replay a sound and an animation.
 */
using TMPro;
using UnityEngine;

public class XinzhiG : MonoBehaviour
{
    public int defaultHP = 0;
    public int allHp;
    private int addHp;

    public TextMeshProUGUI text;

    public GameObject perfabText;
    public Transform father;

    public AudioSource audios;

    public Animator mine;
    public void OnButtonClick()
    {
        allHp = defaultHP + addHp;
        // The result is truncated to an int, so allHp 0 gives 12 and allHp 1000 gives 18.
        int change = (int)((125 + 0.06f * allHp) * 0.1f);
        addHp += change;
        if (addHp > 0)
        {
            text.text = addHp.ToString();

        }
        else
        {
            text.text = "";
        }
        var textObj = Instantiate(perfabText, father);

        textObj.GetComponent<TextUp>().hp = change;


        // Replays only if the audio time is under 0.01 s or past 0.25 s.
        if (audios.time < 0.01f||audios.time>0.25f)
        {
            audios.Play();
            mine.Play("expand", 0, 0f);
        }
    }
}
