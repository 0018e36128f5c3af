/*
 * Controls a third tattoo screen with the same flow as the other two applying scripts and its own
 * static state. Awake hides the sprites, a tatooApply button shows one design with the unpeeled
 * wrapper and indicator, and an indicator click peels the wrapper after 0.2 s. A second timer then
 * hides the peeled wrapper and opens scene 5 only if GenericScript.SceneChecker is exactly 3.
 * Interstitial loads are requested in Start, while Escape is held, and before that scene change.
 */
using UnityEngine;

public class TattoScriptApplying2 : MonoBehaviour {
    /// <summary>
    /// Static, so it outlives scene reloads; it holds 1 to 6 after a pick and 0 after each Start.
    /// </summary>
    public static int chosenDesign = 0;
    /// <summary>
    /// Must contain at least six sprites, since indexes 0 to 5 are used throughout.
    /// </summary>
    public UISprite[] tatto;
    public UISprite wrapperOrig;
    public UISprite wrapperUse;
    public UISprite indicator;
    public UISprite next;
    /// <summary>
    /// Static across reloads; set by GenericScript at each new game, cleared after the peel, so
    /// the screen counts toward SceneChecker only until applied.
    /// </summary>
    public static bool notYetApplied = false;

    /// <summary>
    /// Everything starts hidden, so the screen looks empty until a design button is pressed.
    /// </summary>
    void Awake()
    {
        next.enabled = false;
        wrapperOrig.enabled = false;
        wrapperUse.enabled = false;
        indicator.enabled = false;
        for (int i = 0; i < 6; i++)
        {
            tatto[i].enabled = false;
        }
    }
    // Use this for initialization
    void Start()
    {

        AdmobAdds.Load_Interstitial();
        // Clears any design left from an earlier visit, because the field is static.
        chosenDesign = 0;
        if (notYetApplied == true)
        {
            // For example, loading the screen twice before the peel raises SceneChecker by 2;
            // loads after the peel add nothing.
            GenericScript.SceneChecker += 1;
        }
    }

    void Update()
    {
        // Fires on every frame the key stays down, not once per press.
        if (Input.GetKey(KeyCode.Escape))
            AdmobAdds.Load_Interstitial();
    }
    public void IndicatorClick()
    {
        indicator.enabled = false;
        // This is a string lookup, so renaming wrapperRemove silently breaks the peel.
        Invoke("wrapperRemove", 0.2f);
    }
    /// <summary>
    /// Each tatooApplyN shows only design N-1, resets the wrapper and shows the indicator;
    /// chosenDesign records N.
    /// </summary>
    public void tatooApply1()
    {
        chosenDesign = 1;
        wrapperOrig.enabled = true;
        wrapperUse.enabled = false;
        tatto[0].enabled = true;
        tatto[1].enabled = false;
        tatto[2].enabled = false;
        tatto[3].enabled = false;
        tatto[4].enabled = false;
        tatto[5].enabled = false;
        indicator.enabled = true;
    }
    public void tatooApply2()
    {
        chosenDesign = 2;
        wrapperOrig.enabled = true;
        wrapperUse.enabled = false;
        tatto[1].enabled = true;
        tatto[0].enabled = false;
        tatto[2].enabled = false;
        tatto[3].enabled = false;
        tatto[4].enabled = false;
        tatto[5].enabled = false;
        indicator.enabled = true;
    }
    public void tatooApply3()
    {
        chosenDesign = 3;
        wrapperOrig.enabled = true;
        wrapperUse.enabled = false;
        tatto[2].enabled = true;
        tatto[1].enabled = false;
        tatto[0].enabled = false;
        tatto[3].enabled = false;
        tatto[4].enabled = false;
        tatto[5].enabled = false;
        indicator.enabled = true;
    }
    public void tatooApply4()
    {
        chosenDesign = 4;
        wrapperOrig.enabled = true;
        wrapperUse.enabled = false;
        tatto[3].enabled = true;
        tatto[1].enabled = false;
        tatto[2].enabled = false;
        tatto[0].enabled = false;
        tatto[4].enabled = false;
        tatto[5].enabled = false;
        indicator.enabled = true;
    }
    public void tatooApply5()
    {
        chosenDesign = 5;
        wrapperOrig.enabled = true;
        wrapperUse.enabled = false;
        tatto[4].enabled = true;
        tatto[1].enabled = false;
        tatto[2].enabled = false;
        tatto[3].enabled = false;
        tatto[0].enabled = false;
        tatto[5].enabled = false;
        indicator.enabled = true;
    }
    public void tatooApply6()
    {
        chosenDesign = 6;
        wrapperOrig.enabled = true;
        wrapperUse.enabled = false;
        tatto[5].enabled = true;
        tatto[1].enabled = false;
        tatto[2].enabled = false;
        tatto[3].enabled = false;
        tatto[0].enabled = false;
        tatto[4].enabled = false;
        indicator.enabled = true;
    }
    void EndScene()
    {
        camera.enabled = true;
        wrapperOrig.enabled = false;
        // This name stays on wrapperOrig for the next time a tatooApply method shows it.
        wrapperOrig.spriteName = "rapper1";
    }
    public void NextButtonAction()
    {
        // Relies on the build settings, where index 1 is whichever scene is listed second.
        Application.LoadLevel(1);
    }
    void CameraScene()
    {
        wrapperUse.enabled = false;
        // Needs the exact value 3; at 2 or 4 the screen stays with the next button as the only way
        // on.
        if (GenericScript.SceneChecker == 3)
        {
            AdmobAdds.Load_Interstitial();
            Application.LoadLevel(5);
        }
    }
    void wrapperRemove()
    {
        // Cleared before CameraScene runs, so a later Start of this screen skips the increment.
        notYetApplied = false;
        wrapperOrig.enabled = false;
        wrapperUse.enabled = true;
        // All four changes happen in the same frame, so their order does not change what is drawn.
        next.enabled = true;
        // One second after the peel, CameraScene hides the wrapper and checks the count.
        Invoke("CameraScene", 1f);
    }
}
