/*
 * Plays a short squash-and-stretch on a given GameObject by chaining two coroutines with two
 * iTween completion callbacks: the scale goes squashed, tweens to spread, snaps to spread, tweens
 * back to normal, and is finally set to normal. Every step reads the target from mObj, so calling
 * ExeAnimation again mid-sequence sends the remaining steps to the new object.
 */
using System.Collections;
using UnityEngine;

public class ObjectAnimation : MonoBehaviour
{
    private GameObject mObj;
    private Vector3 mAnimationScaleNormal = new Vector3(1f, 1f, 1f);
    private Vector3 mAnimationScaleSquashed = new Vector3(1.1f, 0.8f, 1.1f);
    private Vector3 mAnimationScaleSpread = new Vector3(0.8f, 1.2f, 0.8f);

    public ObjectAnimation()
    {

    }

    public void ExeAnimation(GameObject obj)
    {
        if (null != obj)
        {
            this.mObj = obj;
            StartCoroutine(this.CoroutineAnimationSquashed());
        }
    }

    IEnumerator CoroutineAnimationSquashed()
    {
        yield return new WaitForSeconds(0.01f);
        mObj.transform.localScale = this.mAnimationScaleSquashed;
        iTween.Stop(mObj);
        yield return new WaitForSeconds(0.01f);
        // iTween calls the method named in oncomplete on this.gameObject by its string name, so
        // renaming AnimationSquashedComplete breaks the chain.
        iTween.ScaleTo(mObj, iTween.Hash("scale", this.mAnimationScaleSpread, "easetype", iTween.EaseType.linear, "time", 0.05f, "oncompletetarget", this.gameObject, "oncomplete", "AnimationSquashedComplete"));
    }

    void AnimationSquashedComplete()
    {
        StartCoroutine(this.CoroutineAnimationSpread());
    }

    IEnumerator CoroutineAnimationSpread()
    {
        yield return new WaitForSeconds(0.01f);
        mObj.transform.localScale = this.mAnimationScaleSpread;
        iTween.Stop(mObj);
        yield return new WaitForSeconds(0.01f);
        iTween.ScaleTo(mObj, iTween.Hash("scale", this.mAnimationScaleNormal, "easetype", iTween.EaseType.linear, "time", 0.05f, "oncompletetarget", this.gameObject, "oncomplete", "AnimationSpreadComplete"));
    }

    void AnimationSpreadComplete()
    {
        mObj.transform.localScale = mAnimationScaleNormal;
    }
}
