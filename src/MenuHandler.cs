using UnityEngine;

//用于控制3DShzu场景 模式选择 界面
//加载对应模式
public class MenuHandler : MonoBehaviour {
	public GameObject menuPanel;
	public GameObject piaonModes;
	public GameObject video_1;
	public GameObject video_2;
	/// <summary>
	/// Static so the value survives the scene load. Classic and studio both load scene 1 and differ
	/// only by this flag.
	/// </summary>
	public static bool isClassic = true;
	
	// Use this for initialization
	void Start () {
		//判断模式是否开放执行广告
		if(IsUnlockMode("电子琴")){
			video_1.SetActive(false);
		}
		if(IsUnlockMode("工作室")){
			video_2.SetActive(false);	
		}
	}

	void Awake(){
		
	}

	// Update is called once per frame
	void Update () {
		
	}
	
	bool IsUnlockMode(string s)
	{
		// The key and the stored value must match the strings written in ModernPiano and
		// StudioPiano exactly, or unlocks are never seen.
		if(PlayerPrefs.GetString(s)=="已解锁")
		{
			return true;
		}
		return false;
	}
	
	//经典钢琴
	public void Play()
	{
		Application.LoadLevel(1);
		isClassic = true;//记录模式
	}
	
	//其他模式钢琴
	public void PlayPianoModes()
	{
		piaonModes.SetActive(true);
		menuPanel.SetActive(false);
	}
	
	//经典钢琴
	public void ClassicPiano()
	{
		Application.LoadLevel(1);
		isClassic = true;//记录模式
	}
	
	//电子琴
	public void ModernPiano()
	{
		if(!IsUnlockMode("电子琴"))
		{//如果未解锁
			ADManager._instance.showVideo(()=>{
				Application.LoadLevel(2);
				isClassic = true;//记录模式
				PlayerPrefs.SetString("电子琴", "已解锁");
			}, null);
		}
		else
		{//已解锁则直接载入
			Application.LoadLevel(2);
			isClassic = true;//记录模式
		}
	}
	
	//工作室
	public void StudioPiano()
	{
		if(!IsUnlockMode("工作室"))
		{//如果未解锁
			// The unlock is saved only inside the completion callback, so if the callback never
			// runs the mode stays locked.
			ADManager._instance.showVideo(()=>{
				Application.LoadLevel(1);
				isClassic = false;//记录模式
				PlayerPrefs.SetString("工作室", "已解锁");
			}, null);
		}
		else
		{//已解锁则直接载入
			Application.LoadLevel(1);
			isClassic = false;//记录模式
		}
	}
	
	//推荐
	public void MoreApps()
	{
	}
	
}
