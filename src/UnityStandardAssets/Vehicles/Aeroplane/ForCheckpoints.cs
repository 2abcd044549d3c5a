/*
 * Counts the checkpoint triggers the plane passes and shows an interstitial ad once on game over
 * and once on level completion. Start requests an ad, finds the scene's AeroplaneController and
 * zeroes its counter. Update then polls that controller's static flags every frame, and the two
 * local bools keep each ad from showing more than once for this object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class ForCheckpoints : MonoBehaviour
    {
        public Text CheckpointText;

        AeroplaneController Controller;

        bool ShowGameOverAd;
        bool ShowLevelCompleteAd;

        // Use this for initialization
        void Start()
        {
            ShowGameOverAd = true;
            GoogleMobileAdsScript.Instance.RequestInterstitial();
    
            ShowLevelCompleteAd = true;
            Controller = FindObjectOfType<AeroplaneController>();
            Controller.CheckpointsCompleted = 0;
        }

        // Update is called once per frame
        void Update()
        {
            
            if (AeroplaneController.GameOverbool == true && ShowGameOverAd == true)
            {
                GoogleMobileAdsScript.Instance.ShowInterstitial();
                GoogleMobileAdsScript.Instance.RequestInterstitial();
                ShowGameOverAd = false;
                  
            }
            if (AeroplaneController.LevelCompbool == true && ShowLevelCompleteAd == true)
            {
                GoogleMobileAdsScript.Instance.ShowInterstitial();
                GoogleMobileAdsScript.Instance.RequestInterstitial();
                ShowLevelCompleteAd = false;
            }
        }

        void OnTriggerEnter(Collider col)
        {
            // Each entry into a collider tagged "Warning" adds one, so entering the same trigger
            // again counts again.
            if (col.gameObject.tag == "Warning")
            {
                print("okay");
                Controller.CheckpointsCompleted++;
               
            }
                
        }   
    }
}
