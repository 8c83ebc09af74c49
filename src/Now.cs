using GoogleMobileAds.Api;
using UnityEngine;

public class Now : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Unity calls Start only once, so SplasAds is requested once.
        AddsCalling.SplasAds();
    }


    // Update is called once per frame
    void Update()
    {

    }
}
