/*
 * Caches the Animator on the same GameObject when Start runs, and exposes public parameterless
 * methods that Unity animation events can call by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class Animations : MonoBehaviour 
{

    /// <summary>
    /// Set only in Start, so it is null before the first frame or when no Animator is attached.
    /// </summary>
    private Animator anim1;


    // Start is called before the first frame update
    void Start()
    {
        anim1 = GetComponent<Animator>();



    }

    // Update is called once per frame
    void Update()
    {


    }

    public void AttackStartEvent()
    {
        

    }
    public void ShowPunchAttackEffect()
    {
        

    }

    public void hitsound()
    {
        

    }

    public void AttackHitEvent()
    {
        

    }

    public void OnAttackEndEvent()
    {
        

    }

    public void ClearQueue()
    {
        

    }
    public void EnableButtons()
    {
        

    }

    public void DisableTranslation()
    {
        
    }
}
