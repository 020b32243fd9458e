/*
 * Destroys its own object lifeeetime seconds after Start, 8 by default.
 */
using UnityEngine;

public class lifetime : MonoBehaviour
{
    public float lifeeetime = 8f;
    void Start()
    {
        Destroy(this.gameObject,lifeeetime);
    }
    
}
