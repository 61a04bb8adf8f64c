using UnityEngine;

/// <summary>
/// An empty MonoBehaviour with no per-frame behaviour.
/// </summary>
public class decoration : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
