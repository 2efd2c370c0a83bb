using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class chear : MonoBehaviour
{
    public List<Image> path;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Sets every listed image back to white, removing the red route marks that chercher.Click
    /// leaves.
    /// </summary>
    public void clearpath()
    {
        foreach (Image pth in path)
        {
            pth.color = Color.white;
        }
    }
}
