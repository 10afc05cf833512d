/*
 * Hides this object at start; other scripts show or hide it via Instance.
 */
using UnityEngine;

public class btn_bloc_Script : MonoBehaviour
{
    /// <summary>
    /// Синглтон
    /// </summary>
    public static btn_bloc_Script Instance { get; private set; }
    public void Awake()
    {

        // Set in Awake so Instance exists even though Start deactivates the object.
        Instance = this;

    }
    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    public void pokaz_true()
    {
        print("dhgadhgadgfadgdag");
        // Start runs only once, so showing again is not undone.
        gameObject.SetActive(true);
    }
    public void pokaz_false()
    {
        print("dhgadhgadgfadgdag");
        gameObject.SetActive(false);
    }

}
