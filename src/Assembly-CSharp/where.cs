using UnityEngine;

public class where : MonoBehaviour
{
    /// <summary>
    /// 0 means the next click sets the start, and 1 means it sets the destination.
    /// </summary>
    public static int flag=0;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void onclick(int loc)
    {
        if (flag == 0)
        {
            chercher.origin = loc;
        }
        else
        {
            chercher.dest = loc;
        }
        // Alternates, so clicks pair up as start then destination.
        flag = (flag + 1) % 2;
    }
}
