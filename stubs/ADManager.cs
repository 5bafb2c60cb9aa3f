// Stand-in for the rewarded-video ad service: it shows no video; only a test sets videoWatched.
using System;

public class ADManager {
	public static ADManager _instance = new ADManager();
	public bool videoWatched;

	public void showVideo(Action onComplete, Action onFail){
		if(videoWatched){
			onComplete();
		}
		else{
			onFail?.Invoke();
		}
	}
}
