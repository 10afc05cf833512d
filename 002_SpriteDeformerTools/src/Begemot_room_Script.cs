/*
 * Darkens this object's material tint, either stepwise over frames through a coroutine or
 * instantly, for callers using the static Instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Begemot_room_Script : MonoBehaviour
{



    private Renderer rend;


/// <summary>
/// Синглтон
/// </summary>
public static Begemot_room_Script Instance { get; private set; }
    public void Awake()
    {

        Instance = this;

    }

    void Start()
    {
        rend = GetComponent<Renderer>();
    }

 


    void Update()
    {

    }


    IEnumerator Fade()
    {
        float i = 0.5f;
        // Grey drops 0.003 per frame from 0.5; the loop stops below 0.13, after about 124 frames.
        while (i >= 0.13f)
        {
            rend.material.SetColor("_TintColor", new Color(i, i, i, 1f));
            yield return null;
            i-=0.003f;
        }
    }


    public void svet_off()
    {
        // The string must match the Fade method name.
        StartCoroutine("Fade");
    }

    public void svet_off2()
    {
            rend.material.SetColor("_TintColor", new Color(0.13f,0.13f,0.13f, 1f));
        
          }
}
