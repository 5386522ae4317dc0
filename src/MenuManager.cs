using UnityEngine;

public class MenuManager : MonoBehaviour
{
	// Textures
	public GUITexture unlckalllvls;
	public GUITexture start_Title;
	public GUITexture start_Store;
	public GUITexture start_Settings;
	public GUITexture start_Play;
	public GUITexture start_Moregames;
	public GUITexture start_Facebook;
	public GUITexture start_Gplus;
	public GUITexture setting_Title;
	public GUITexture setting_TiltMode;
	public GUITexture setting_Home;
	public GUITexture setting_fb_Connect;
	public GUITexture setting_sound_on;
	public GUITexture setting_bg_TransBox;
	public GUITexture setting_info_Btn;
	public GUITexture setting_about_Txt;
	public GUITexture setting_moreGames;
	public GUITexture setting_settings;
	public GUITexture setting_sound_music;
	public GUITexture setting_patch;
	public GUITexture setting_music_off;
	public GUITexture store_Title;
	public GUITexture store_NoAds;
	public GUITexture store_Unlock_Bikes;
	public GUITexture store_Unlock_Bikes_Levels;
	public GUITexture store_Buy_NoAds;
	public GUITexture store_Buy_Bikes;
	public GUITexture store_Buy_Bikes_Levels;
	public GUITexture store_Home;
	public GUITexture store_MoreGames;
	public GUITexture store_Patch;
	public GUITexture[] levels;
	public GUITexture[] locks;
	public GUITexture level_Home;
	public GUITexture level_MoreGames;
	public GUITexture level_TopBar;
	public GUITexture level_BottomBar;
	public GUITexture level_Title;
	public GUITexture level_Right;
	public GUITexture level_Left;
        
	// Level switcher
	public int level_sel;
	public static int level_sel2 = 0;
        
	bool isClicked;
	public static int selectMenu; // 0 => home, 1 => store, 2 => levels

	private GUITexture[] allTextures;
	private float buildTexPageWidth = 1280f;
	private float buildTexPageHeight = 800f;

	void Awake() 
	{

	}
        
	void Start ()
	{
		// Resizing all the textures
		allTextures = transform.GetComponentsInChildren<GUITexture>();
		
		for(int i = 0; i < allTextures.Length; i++)
		{
			GuiTextureSizer(allTextures[i], allTextures[i].pixelInset.width, allTextures[i].pixelInset.height);
		}
		
		// Position set for all textures
		StorePagePos();
		StartMenuPos();
		SettingsPagePos();
		LevelSelectionPos();
		if (selectMenu == 0)
		{
			Invoke("TweenStartMenu", 1.5F);
		}
		if (selectMenu == 1)
		{
			TweenStorePage();
		}
		if (selectMenu == 2)
		{
			Invoke("TweenLevelSelection_0",1F);
			Invoke("TweenLevelSelection_1",1F);
		}
		
		BikeControl1.lights = false;
	}

	void Update()
	{
		ButtonAction();
		CheckLevelLocks();
	}
	
	void Clicked()
	{
		isClicked = false;
	}

	void ButtonAction() // All the "Input.GetMouseButtonDown(...)" comes here
	{
		// Level switchers
		if(level_sel <= 0)
		{
			level_sel = 0;
			level_Left.gameObject.SetActive(false);
		}
		else
		{
			level_Left.gameObject.SetActive(true);
		}
		if(level_sel >= 2)
		{
			level_sel = 2;
			level_Right.gameObject.SetActive(false);
		}
		else
		{
			level_Right.gameObject.SetActive(true);
		}
		
		if(level_Left.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && level_Left.gameObject.activeInHierarchy)
		{
			level_sel --;
			if(level_sel == 0)
			{
				TweenLevelSelection_1();
			}
			else if(level_sel == 1)
			{
				TweenLevelSelection_2();
			}
			else if(level_sel == 2)
			{
				TweenLevelSelection_3();
			}
		}
		if(level_Right.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && level_Right.gameObject.activeInHierarchy)
		{
			level_sel ++;
			
			if(level_sel == 0)
			{
				TweenLevelSelection_1();
			}
			else if(level_sel == 1)
			{
				TweenLevelSelection_2();
			}
			else if(level_sel == 2)
			{
				TweenLevelSelection_3();
			}
		}
		
		if (start_Play.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !isClicked)
		{
			DeTweenStartMenu();
			Invoke("TweenLevelSelection_0",1.2F);
			Invoke("TweenLevelSelection_1",1.2F);
			isClicked = true;
			Invoke("Clicked",1.2F);
		}
		if(start_Settings.GetScreenRect().Contains(Input.mousePosition)  && Input.GetMouseButtonDown(0) && !isClicked)
		{
			DeTweenStartMenu();
			Invoke("TweenSettingsPage",1.2F);
			isClicked = true;
			Invoke("Clicked",1.2F);
		}
		if (setting_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !isClicked)
		{
			DeTweenSettingsPage();
			Invoke("TweenStartMenu",1.2F);
			isClicked = true;
			Invoke("Clicked",1.2F);
		}
		if(start_Store.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !isClicked)
		{
			DeTweenStartMenu();
			Invoke("TweenStorePage",1.2F);
			isClicked = true;
			Invoke("Clicked",1.2F);
		}
		if (start_Gplus.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print("GPlus Clicked");
		}
		if (start_Facebook.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print("Facebook Clicked");
		}
		if (store_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !isClicked)
		{
			DeTweenStorePage();
			Invoke("TweenStartMenu", 1.2F);
			isClicked = true;
			Invoke("Clicked",1.2F);
		}
		if(start_Moregames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print("start_Moregames");
			Application.OpenURL( "market://search?q=pub:The Game Company" );
		}
		if(store_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print ("store_MoreGames");
			Application.OpenURL( "market://search?q=pub:The Game Company" );
		}
		if(level_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print ("level_MoreGames");
			Application.OpenURL( "market://search?q=pub:The Game Company" );
		}
                
		for(int i = 0; i < levels.Length; i++)
		{
			if(levels[i].GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("UnlockLevels") >= i)
			{
				level_sel = 0;

				DeTweenLevelSelection_0();
				DeTweenLevelSelection_1();
				level_sel2 = i + 1;
				Loading.levelName = "Level" + level_sel2;
				Application.LoadLevel("BikeSelection");
			}
		}
		
		// Send back to start page
		if (level_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !isClicked)
		{
			iTween.MoveTo(unlckalllvls.gameObject,iTween.Hash("x",0.02f,"y",-1f,"time",0.75f,"delay",0.1,"easetype",iTween.EaseType.easeInBack));

			DeTweenLevelSelection_0();
			DeTweenLevelSelection_1();
			level_sel = 0;
			Invoke("TweenStartMenu",1.2F);
			isClicked = true;
			Invoke("Clicked",1.2F);
		}
		
		// Facebook in settings
		if (setting_fb_Connect.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print("Facebook Clicked");
			DaldaLorAdsManager.Instance.Share();
		}
		
		// Setting texts and button icons toggle
		if(setting_settings.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			setting_about_Txt.transform.position = new Vector3(0.3f, 0.31f, 1f);
			setting_fb_Connect.transform.position = new Vector3(0.4f, 0.65f, 9f);
			setting_sound_music.transform.position = new Vector3(0.35f, 0.425f, 5f);
			setting_sound_on.transform.position = new Vector3(0.58f, 0.51f, 5f);
			setting_music_off.transform.position = new Vector3(0.58f, 0.42f, 7f);
		}
		if(setting_info_Btn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			setting_about_Txt.transform.position = new Vector3(0.3f, 0.31f, 9f);
			setting_fb_Connect.transform.position = new Vector3(0.4f, 0.65f, 0f);
			setting_sound_music.transform.position = new Vector3(0.35f, 0.425f, 0f);
			setting_sound_on.transform.position = new Vector3(0.58f, 1.5f, 0f);
			setting_music_off.transform.position = new Vector3(0.58f, -1.5f, 0f);
		}
		if(unlckalllvls.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)){
			print("unlckalllvls");
			#if UNITY_ANDROID
			GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[3]);
			#endif
		}
	
		if(setting_moreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			print ("settings_MoreGames");
			Application.OpenURL( "market://search?q=pub:The Game Company" );
		}
	}

	// Start menu all textures position & animation
	void StartMenuPos()
	{
		start_Title.transform.position = new Vector3(0, 0.5f, 1);
		start_Store.transform.position = new Vector3(1.5f, 0.1f, 5);
		start_Settings.transform.position = new Vector3(1.5f, 0.8f, 5);
		start_Play.transform.position = new Vector3(1.5f, 0.3f, 5);
		start_Moregames.transform.position = new Vector3(1.5f, 0.22f, 5);
		start_Gplus.transform.position = new Vector3(0.47f, -1.5f, 5);
		start_Facebook.transform.position = new Vector3(0.62f, -1.5f, 5);
	}

	void TweenStartMenu()
	{
		iTween.ScaleTo(start_Title.gameObject,iTween.Hash("x",0,"y",0,"time",1f,"delay",0.05,"easetype",iTween.EaseType.easeOutBounce));
		iTween.FadeTo(start_Title.gameObject,iTween.Hash("alpha",1,"time",1,"delay",0.05,"easetype",iTween.EaseType.easeOutBounce));
		iTween.MoveTo(start_Settings.gameObject,iTween.Hash("x",0.87f,"time",1.0f,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(start_Play.gameObject,iTween.Hash("x",0.65f,"time",1.0f,"delay",0.15,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(start_Store.gameObject,iTween.Hash("x",0.65f,"time",1.0f,"delay",0.25,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(start_Gplus.gameObject,iTween.Hash("y",0.06f,"time",1.0f,"delay",0.35,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(start_Facebook.gameObject,iTween.Hash("y",0.79f,"time",1.0f,"delay",0.4,"easetype",iTween.EaseType.easeInOutBounce));
	}

	void DeTweenStartMenu()
	{
		iTween.ScaleTo(start_Title.gameObject,iTween.Hash("x",1.5,"y",1.5,"time",1f,"delay",0.05,"easetype",iTween.EaseType.easeOutBack));
		iTween.FadeTo(start_Title.gameObject,iTween.Hash("alpha",0,"time",1f,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.MoveTo(start_Settings.gameObject,iTween.Hash("x",1.5,"time",0.75f,"delay",0.3,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(start_Play.gameObject,iTween.Hash("x",1.5,"time",0.75f,"delay",0.25,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(start_Store.gameObject,iTween.Hash("x",1.5f,"time",0.75f,"delay",0.15,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(start_Gplus.gameObject,iTween.Hash("y",-1.5f,"time",1.0f,"delay",0,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(start_Facebook.gameObject,iTween.Hash("y",-1.5,"time",0.75f,"delay",0.05,"easetype",iTween.EaseType.easeInBack));
	}
	
	// Store page all textures position & animation
	void StorePagePos()
	{
		store_Title.transform.position = new Vector3(0.25f, 1.5f, 5);
		store_Patch.transform.position = new Vector3(0.125f, -1.5f, 1);
		store_Home.transform.position = new Vector3(0.425f, -1.5f, 6);
		store_MoreGames.transform.position = new Vector3(0.525f, -1.5f, 6);
		store_NoAds.transform.position = new Vector3(-1.5f, 0.38f, 5);
		store_Unlock_Bikes.transform.position = new Vector3(-1.5f, 0.38f, 5);
		store_Unlock_Bikes_Levels.transform.position = new Vector3(-1.5f, 0.38f, 5);
		store_Buy_NoAds.transform.position = new Vector3(0.215f, -1.5f, 6);
		store_Buy_Bikes.transform.position = new Vector3(0.43f, -1.5f, 6);
		store_Buy_Bikes_Levels.transform.position = new Vector3(0.645f, -1.5f, 6);
	}

	void TweenStorePage()
	{
		iTween.MoveTo(store_Title.gameObject,iTween.Hash("y",0.8f,"time",1f,"delay",0.1,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Patch.gameObject,iTween.Hash("y",0.09f,"time",1f,"delay",0.2,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_NoAds.gameObject,iTween.Hash("x",0.2f,"time",1.0f,"delay",0.3,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Unlock_Bikes.gameObject,iTween.Hash("x",0.415f,"time",1.0f,"delay",0.4,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Unlock_Bikes_Levels.gameObject,iTween.Hash("x",0.63f,"time",1.0f,"delay",0.5,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_NoAds.gameObject,iTween.Hash("y",0.3f,"time",1f,"delay",0.6));
		iTween.ScaleTo(store_Buy_NoAds.gameObject,iTween.Hash("x",0,"y",0,"time",1f,"delay",0.6,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_Bikes.gameObject,iTween.Hash("y",0.3f,"time",1f,"delay",0.7));
		iTween.ScaleTo(store_Buy_Bikes.gameObject,iTween.Hash("x",0,"y",0,"time",1f,"delay",0.7,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_Bikes_Levels.gameObject,iTween.Hash("y",0.3f,"time",1f,"delay",0.8));
		iTween.ScaleTo(store_Buy_Bikes_Levels.gameObject,iTween.Hash("x",0,"y",0,"time",1f,"delay",0.8,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Home.gameObject,iTween.Hash("y",0.075f,"time",1.0f,"delay",0.9,"easetype",iTween.EaseType.easeInOutBack));
	}

	void DeTweenStorePage()
	{
		iTween.MoveTo(store_Title.gameObject,iTween.Hash("y",1.5,"time",0.75f,"delay",0.5,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Patch.gameObject,iTween.Hash("y",-1.5f,"time",0.75f,"delay",0.45,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(store_NoAds.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.4,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Unlock_Bikes.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.35,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Unlock_Bikes_Levels.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.3,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Buy_NoAds.gameObject,iTween.Hash("y",-1.5,"time",0.75f,"delay",0.25,"easetype",iTween.EaseType.easeInBack));
		iTween.ScaleTo(store_Buy_NoAds.gameObject,iTween.Hash("x",-0.145,"y",-0.145,"time",1f,"delay",0.25));
		iTween.MoveTo(store_Buy_Bikes.gameObject,iTween.Hash("y",-1.5f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInBack));
		iTween.ScaleTo(store_Buy_Bikes.gameObject,iTween.Hash("x",-0.145,"y",-0.145,"time",1f,"delay",0.2));
		iTween.MoveTo(store_Buy_Bikes_Levels.gameObject,iTween.Hash("y",-1.5f,"time",0.75f,"delay",0.15,"easetype",iTween.EaseType.easeInBack));
		iTween.ScaleTo(store_Buy_Bikes_Levels.gameObject,iTween.Hash("x",-0.145,"y",-0.145,"time",1f,"delay",0.15));
		iTween.MoveTo(store_Home.gameObject,iTween.Hash("y",-1.5f,"time",0.75f,"delay",0.1,"easetype",iTween.EaseType.easeInBack));
	}

	// Settings page all textures position & animation
	void SettingsPagePos()
	{
		setting_Home.transform.position = new Vector3(-1.5f, 0.04f, 5);
		setting_TiltMode.transform.position = new Vector3(-1.5f, 0.01f, 5);
		setting_Title.transform.position = new Vector3(0.25f, 1.5f, 5);
		setting_fb_Connect.transform.position = new Vector3(0.4f, 1.5f, 9);
		setting_sound_on.transform.position = new Vector3(0.58f, -1.5f, 5);
		setting_bg_TransBox.transform.position = new Vector3(1.5f, 0.28f, 5);
		setting_info_Btn.transform.position = new Vector3(-1.5f, 0.49f, 9);
		setting_about_Txt.transform.position = new Vector3(1.5f, 0.31f, 1);
		setting_moreGames.transform.position = new Vector3(-1.5f, 0.31f, 5);
		setting_settings.transform.position = new Vector3(-1.5f, 0.66f, 7);
		setting_sound_music.transform.position = new Vector3(0.35f, -1.5f, 5);
		setting_patch.transform.position = new Vector3(1.5f, 0.15f, 3);
		setting_music_off.transform.position = new Vector3(0.58f, -1.5f, 7);
	}

	void TweenSettingsPage()
	{
		iTween.MoveTo(setting_Title.gameObject,iTween.Hash("y",0.84f,"time",0.75f,"delay",0.05,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_TiltMode.gameObject,iTween.Hash("x",0.365f,"time",0.75f,"delay",0.15,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_Home.gameObject,iTween.Hash("x",0.22f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_fb_Connect.gameObject,iTween.Hash("y",0.65f,"time",0.75f,"delay",0.25,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_sound_on.gameObject,iTween.Hash("y",0.51f,"time",0.75f,"delay",0.3,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_bg_TransBox.gameObject,iTween.Hash("x",0.265f,"time",0.75f,"delay",0.35,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_info_Btn.gameObject,iTween.Hash("x",0.22f,"time",0.75f,"delay",0.4,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_about_Txt.gameObject,iTween.Hash("x",0.3f,"time",0.75f,"delay",0.45,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_settings.gameObject,iTween.Hash("x",0.22f,"time",0.75f,"delay",0.55,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_sound_music.gameObject,iTween.Hash("y",0.425f,"time",0.75f,"delay",0.6,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_patch.gameObject,iTween.Hash("x",0.15f,"time",0.75f,"delay",0.65,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(setting_music_off.gameObject,iTween.Hash("y",0.42f,"time",0.75f,"delay",0.7,"easetype",iTween.EaseType.easeInOutBack));
	}

	void DeTweenSettingsPage()
	{
		iTween.MoveTo(setting_Title.gameObject,iTween.Hash("y",1.5f,"time",0.75f,"delay",0.3,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_TiltMode.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_Home.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.1,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_fb_Connect.gameObject,iTween.Hash("y",1.5f,"z",9,"time",0.75f,"delay",0.25,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_sound_on.gameObject,iTween.Hash("y",-1.5f,"z",5,"time",0.75f,"delay",0.3,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_bg_TransBox.gameObject,iTween.Hash("x",1.5f,"time",0.75f,"delay",0.35,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_info_Btn.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.4,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_about_Txt.gameObject,iTween.Hash("x",1.5f,"z",1,"time",0.75f,"delay",0.45,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_moreGames.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.5,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_settings.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.55,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_sound_music.gameObject,iTween.Hash("y",-1.5f,"z",5,"time",0.75f,"delay",0.6,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_patch.gameObject,iTween.Hash("x",1.5f,"time",0.75f,"delay",0.65,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(setting_music_off.gameObject,iTween.Hash("y",-1.5f,"z",7,"time",0.75f,"delay",0.7,"easetype",iTween.EaseType.easeInBack));
	}

	// Level Selection textures position & animation
	void LevelSelectionPos()
	{
		level_TopBar.transform.position = new Vector3(0, 1.5f, 1);
		level_BottomBar.transform.position = new Vector3(0, -1.5f, 1);
		level_Home.transform.position = new Vector3(0.4f, -1.5f, 5);
		level_MoreGames.transform.position = new Vector3(0.525f, -1.5f, 5);
		level_Title.transform.position = new Vector3(0.22f, 1.5f, 5);
		level_Right.transform.position = new Vector3(1.5f, 0.45f, 5);
		level_Left.transform.position = new Vector3(-1.5f, 0.45f, 5);
                
		for(int i=0; i<levels.Length; i++)
		{
			if(i <= 3)
			{
				levels[i].transform.position = new Vector3(-2 + (i/5f), 0.35f, 5);
				locks[i].transform.position = new Vector3(-2 + (i/5f), 0.382f, 6);
			}
			else if(i > 3 && i <= 7)
			{
				levels[i].transform.position = new Vector3(2 + (i/5f), 0.35f, 5);
				locks[i].transform.position = new Vector3(2 + (i/5f), 0.382f, 6);
			}
			else if(i > 7)
			{
				levels[i].transform.position = new Vector3(5 + (i/5f), 0.35f, 5);
				locks[i].transform.position = new Vector3(5 + (i/5f), 0.382f, 6);
			}
		}
	}
	
	void TweenLevelSelection_0()
	{
		NativeAlertExample.levelshowtimes++;

		if (NativeAlertExample.levelshowtimes >= 3) 
		{
			NativeAlertExample.ShowAlert1();
			NativeAlertExample.levelshowtimes = 0;
		}


		iTween.MoveTo(unlckalllvls.gameObject,iTween.Hash("x",0.02f,"y",0.05f,"time",0.75f,"delay",0.1,"easetype",iTween.EaseType.easeInBack));

		iTween.MoveTo(level_TopBar.gameObject,iTween.Hash("y",0.8f,"time",0.75f,"delay",0,"easetype",iTween.EaseType.easeInCirc));
		iTween.MoveTo(level_BottomBar.gameObject,iTween.Hash("y",0,"time",0.75f,"delay",0,"easetype",iTween.EaseType.easeInCirc));
		iTween.MoveTo(level_Title.gameObject,iTween.Hash("y",0.8f,"time",0.75f,"delay",0.05,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(level_Home.gameObject,iTween.Hash("y",0f,"time",0.75f,"delay",0.1,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(level_Left.gameObject,iTween.Hash("x",0.015f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(level_Right.gameObject,iTween.Hash("x",0.9f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInBack));
	}
	
	void DeTweenLevelSelection_0()
	{
		iTween.MoveTo(level_TopBar.gameObject,iTween.Hash("y",1.5f,"time",0.75f,"delay",0,"easetype",iTween.EaseType.easeInCirc));
		iTween.MoveTo(level_BottomBar.gameObject,iTween.Hash("y",-1.5,"time",0.75f,"delay",0,"easetype",iTween.EaseType.easeInCirc));
		iTween.MoveTo(level_Title.gameObject,iTween.Hash("y",1.5f,"time",0.75f,"delay",0.05,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(level_Home.gameObject,iTween.Hash("y",-1.5f,"time",0.75f,"delay",0.1,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(level_Left.gameObject,iTween.Hash("x",-1.5f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInBack));
		iTween.MoveTo(level_Right.gameObject,iTween.Hash("x",1.5f,"time",0.75f,"delay",0.2,"easetype",iTween.EaseType.easeInBack));
	}

	void TweenLevelSelection_1()
	{
		for(int i=0; i<levels.Length; i++)
		{
			if(i <= 3)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",0.11f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x", 0.1268f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
			}
			else if(i > 3 && i <= 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",2f + ((i-4)/5f),"time",0.5,"delay",(i-3) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",2f + ((i-4)/5f),"time",0.5,"delay",(i-3) * 0.05f));      
			}
			else if(i > 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",5f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",5f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));            
			}
		}
	}

	void DeTweenLevelSelection_1()
	{
		for(int i=0; i<levels.Length; i++)
		{
			if(i <= 3)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",-2f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",-2f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
			}
			else if(i > 3 && i <= 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",2f + ((i-4)/5f),"time",0.5,"delay",(i-3) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",2f + ((i-4)/5f),"time",0.5,"delay",(i-3) * 0.05f));      
			}
			else if(i > 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",5f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",5f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));            
			}
		}
	}
	
	void TweenLevelSelection_2()
	{
		for(int i=0; i<levels.Length; i++)
		{
			if(i <= 3)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",-2f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",-2f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
			}
			else if(i > 3 && i <= 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",0.11f + ((i-4)/5f),"time",0.5,"delay",(i-3) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",0.1268f + ((i-4)/5f),"time",0.5,"delay",(i-3) * 0.05f));      
			}
			else if(i > 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",2f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",2f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));            
			}
		}
	}

	void TweenLevelSelection_3()
	{
		for(int i=0; i<levels.Length; i++)
		{
			if(i <= 3)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",-2f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",-2f + (i/5f),"time",0.5,"delay",(i+1) * 0.05f));
			}
			else if(i > 3 && i <= 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",-4f + (i/5f),"time",0.5,"delay",(i-3) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",-4f + (i/5f),"time",0.5,"delay",(i-3) * 0.05f));      
			}
			else if(i > 7)
			{
				iTween.MoveTo(levels[i].gameObject,iTween.Hash("x",0.11f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));
				iTween.MoveTo(locks[i].gameObject,iTween.Hash("x",0.1278f + ((i-8)/5f),"time",0.5,"delay",(i-7) * 0.05f));
			}
		}
	}

	void CheckLevelLocks()
	{
		for(int i=0; i<locks.Length; i++)
		{
			if(PlayerPrefs.GetInt("UnlockLevels") >= i)
			{
				locks[i].gameObject.SetActive(false);
			}
			else
			{
				locks[i].gameObject.SetActive(true);
			}
		}
	}

	void GuiTextureSizer(GUITexture guiTexture, float textureWidth, float textureHeight)
	{
		guiTexture.pixelInset = new Rect(0f, 0f, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight/ buildTexPageHeight));
	}
}
