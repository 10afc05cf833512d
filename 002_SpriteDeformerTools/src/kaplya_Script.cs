/*
 * Starts a droplet animation on request through the static Instance by setting an Animator
 * integer.
 */
using UnityEngine;



public class kaplya_Script : MonoBehaviour
{
    private Animator anim;

    /// <summary>
    /// Синглтон
    /// </summary>
    public static kaplya_Script Instance { get; private set; }
    public void Awake()
    {

        Instance = this;

    }

    void Start()
    {
        anim = GetComponent<Animator>();

    }



    void Update()
    {




    }
    public void kaplya_start()
    {
        // Needs Start to have run, or anim is still null.
        anim.SetInteger("kaplya", 1);
    }
}
