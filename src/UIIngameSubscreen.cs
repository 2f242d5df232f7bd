/*
 * Fades an in-game subscreen by stepping a master alpha over a number of frames inside coroutines.
 * The number of frames is the fade time divided by the current frame's deltaTime, so each run aims
 * to last about that long at the current frame rate. Each step goes through SetMasterAlpha, which
 * only stores the value in _masterAlpha. SetTransitionFade chooses either a dim from the current
 * alpha down to minFade or a fade from zero up to full.
 */
using System.Collections;
using UnityEngine;
using Zenmetor.Localization;

public class UIIngameSubscreen : UISubscreen
{
    private float fadeOutSec = 0.64f;
    private float fadeInSec = 0.67f;
    /// <summary>
    /// Floor for SetTransitionFade's fade out, so a dimmed screen keeps an alpha of 0.25.
    /// </summary>
    private float minFade = 0.25f;

    /// <summary>
    /// Starts fully opaque; the coroutines write it, and it is protected so subclasses can read it.
    /// </summary>
    protected float _masterAlpha = 1f;

    #region Public Methods

    public void SetMasterAlpha(float alpha)
    {
        _masterAlpha = alpha;
    }

    /// <summary>
    /// Dims the screen to minFade (true), or fades it in (false).
    /// </summary>
    public void SetTransitionFade(bool fadeOut)
    {
        // Each call starts its own coroutine and none is stopped here, so overlapping calls both
        // keep writing _masterAlpha until each of them ends.
        StartCoroutine(fadeOut ? FadeOutTO_coroutine(minFade) : FadeIn_coroutine());
    }

    #endregion // Public Methods

    #region Private Methods

    IEnumerator FadeOut_coroutine()
    {
        // The frame count comes from the current frame time: with deltaTime 0.01, 0.64 / 0.01
        // gives about 64, and alpha steps 64/64, 63/64 ... 0/64 over about 65 frames.
        int maxFrame = (int)(fadeOutSec / Time.deltaTime);
        int frame = maxFrame;

        while (frame >= 0)
        {
            SetMasterAlpha(frame / (float)maxFrame);
            frame--;
            // Waits one frame, so the fade advances one step per rendered frame.
            yield return 0;
        }
        yield break;
    }

    IEnumerator FadeIn_coroutine()
    {
        // Counts up from 0, so alpha goes 0, 1/maxFrame ... 1 and ends fully opaque.
        int maxFrame = (int)(fadeInSec / Time.deltaTime);
        int frame = 0;

        while (frame <= maxFrame)
        {
            SetMasterAlpha(frame / (float)maxFrame);
            frame++;
            yield return 0;
        }
        yield break;
    }

    IEnumerator FadeOutTO_coroutine(float targetValue)
    {
        // Fades only while the alpha is above the target; at or below it, the coroutine ends at
        // once without touching the alpha.
        if (_masterAlpha > targetValue)
        {
            float delta = _masterAlpha - targetValue;
            int maxFrame = (int)(fadeOutSec / Time.deltaTime);
            int frame = maxFrame;

            while (frame >= 0)
            {
                // Moves from the current alpha down to the target. For example, going from 1 to
                // 0.25 gives delta 0.75: the first step sets 0.25 + 0.75 = 1, and the last step,
                // at frame 0, sets exactly 0.25.
                SetMasterAlpha(targetValue + (delta * (frame / (float)maxFrame)));
                frame--;
                yield return 0;
            }
        }
        yield break;
    }

    /// <summary>
    /// Runs only when the alpha is below targetValue, and steps up to it over maxFrame frames.
    /// </summary>
    IEnumerator FadeInFrom_coroutine(float targetValue)
    {
        if (_masterAlpha < targetValue)
        {
            float delta = targetValue - _masterAlpha;
            int maxFrame = (int)(fadeInSec / Time.deltaTime);
            int frame = 0;

            while (frame <= maxFrame)
            {
                // Mirrors the fade-out formula: frame 0 gives the starting alpha and frame
                // maxFrame gives exactly targetValue; going from 0.25 to 1, the halfway frame
                // gives 1 - 0.375 = 0.625.
                SetMasterAlpha(targetValue - (delta * ((maxFrame - frame) / (float)maxFrame)));
                frame++;
                yield return 0;
            }
        }
        yield break;
    }
    #endregion // Private Methods
}
