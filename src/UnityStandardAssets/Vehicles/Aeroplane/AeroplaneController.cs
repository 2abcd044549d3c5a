using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class AeroplaneController : MonoBehaviour
    {
        public int CheckpointsCompleted;
        public int CheckpointsToComplete;

        public static bool GameOverbool, LevelCompbool;

        void Start()
        {
            // Both flags are static and outlast a scene load, so a restarted level would end at once.
            GameOverbool = false;
            LevelCompbool = false;
        }

        void Update()
        {
            if (CheckpointsCompleted >= CheckpointsToComplete)
            {
                LevelCompbool = true;
            }
        }

        void OnCollisionEnter(Collision col)
        {
            GameOverbool = true;
        }
    }
}
