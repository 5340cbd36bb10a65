/*
 * Drops the object onto a target: PlayAnim activates it 20 units above the target and moves it
 * there linearly over one second, and RemoveFlag hides the assigned flag object.
 */
using UnityEngine;

public class LSFlagCharacter : MonoBehaviour
{

    public GameObject flagObj;

    public static LSFlagCharacter obj;

    void Awake()
    {
        obj = this;
        this.gameObject.SetActive(false);
    }

    public void PlayAnim(Vector3 targPos)
    {

        this.gameObject.SetActive(true);
        this.gameObject.transform.position = targPos + Vector3.up * 20f;

        iTween.MoveTo(this.gameObject, iTween.Hash("position", targPos, "time", 1f, "easeType", iTween.EaseType.linear));
    }


    public void RemoveFlag()
    {
        flagObj.SetActive(false);
    }
}
