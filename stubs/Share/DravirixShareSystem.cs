// Stand-in for the leaderboard-share plugin (com.dorrivex.googleplay): scores go to Social.ReportScore.
using UnityEngine;

namespace com.dorrivex.googleplay
{
    public class DravirixShareSystem : MonoBehaviour
    {
        public void setScores(string id, int score)
        {
            Social.ReportScore(score, id, success => { });
        }
    }
}
