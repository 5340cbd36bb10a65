using UnityEngine;

/// <summary>
/// Loops a local y-scale pulse between y1 and y2, half a second per leg, with each tween's
/// completion starting the opposite one. Separately, after one second, it keeps switching the
/// Animator off for two seconds and on for one second.
/// </summary>
public class LS_CharAnim : MonoBehaviour {

    public Animator Char;
    public float y1 = 0.97f;
    public float y2 = 1f;



    // Use this for initialization
    void Start ()
    {
        iTween.ScaleTo(this.gameObject, iTween.Hash("y", y1, "time", 0.5, "delay", 0,
           "islocal", true, "easetype", "linear", "onComplete", "PlayAnim", "onCompleteTarget", this.gameObject));


        Invoke("EyeBlink", 1f);
    }


   void PlayAnim()
    {
        iTween.ScaleTo(this.gameObject, iTween.Hash("y", y2, "time", 0.5, "delay", 0,
               "islocal", true, "easetype", "linear", "onComplete", "PlayAnim2", "onCompleteTarget", this.gameObject));
    }

    void PlayAnim2()
    {

        iTween.ScaleTo(this.gameObject, iTween.Hash("y", y1, "time", 0.5, "delay", 0,
               "islocal", true, "easetype", "linear", "onComplete", "PlayAnim", "onCompleteTarget", this.gameObject));
    }

    void EyeBlink()
    {
        // Disabling the Animator holds its current pose until EyeBlinkPlay re-enables it, and
        // these two Invoke calls keep scheduling each other.
        Char.enabled = false;
        Invoke("EyeBlinkPlay", 2f);
    }

    void EyeBlinkPlay()
    {
        Char.enabled = true;
        Invoke("EyeBlink", 1f);
    }

}
