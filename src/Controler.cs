/*
 * Gathers public references to many game components in one MonoBehaviour, with no methods or logic
 * of its own; each field is null until something assigns it, and nothing here checks for null.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour it must sit on a GameObject, and Unity serializes its public fields so they
/// can be set in the Inspector.
/// </summary>
public class Controler : MonoBehaviour {
	
	public CT_Game ct_game;
	public CT_Start ct_start;
	public CT_Camera ct_camera;
	public CT_CameraShake ct_cameraShake;
	public CT_Plane ct_plane;
	public CT_Operate ct_oprate;
	public CT_Weapon ct_weapon;
	public CT_Scene ct_scene;
	public CT_Para ct_para;
	public CT_Score ct_score;
	public CT_Mission ct_mission;
	public CT_Result ct_result;
	public CT_PickUp ct_pickUp;
	public CT_TargetPlace ct_targetPlace;
	public CT_AIDie ct_aiDie;
	public CT_GrounpDie ct_grounpDie;
	public CT_GrounpStateDisplay ct_grounpStateDisplay;
	public CT_Achievement ct_ach;
	public CT_DailyMission ct_daily;
	public CT_Teach ct_teach;
	public CT_Aim ct_aim;
	public CT_Particle ct_particle;
		
	/// <summary>
	/// NGUI_ component references; nguiCamera below is a plain UnityEngine Camera rather than one
	/// of these types.
	/// </summary>
	public NGUI_PlaneMove nguiPlaneMove;
	public NGUI_WeaponShoot nguiWeaponShoot;
	public NGUI_BulletShoot nguiBulletShoot;
	public NGUI_Radiu nguiRadiu;
	public NGUI_Health nguiHealth;
	public NGUI_Mission nguiMission;
	public NGUI_Start nguiStart;
	public NGUI_Play nguiPlay;
	public NGUI_End nguiEnd;
	public NGUI_Pause nguiPause;
	public Camera nguiCamera;

	public EnemyAI enemyAI;
	public FriendAI friendAI;
	public DieAI dieAI;
    public MyPlane plane;

	public Pool pool;
	public GravityList gravityList;
	public TimeSlow timeSlow;

    /// <summary>
    /// UI panel references, declared like every field here with no default value.
    /// </summary>
    public AchievementUI achievementUI;
    public DailyMissionUI dailyMissionUI;
    public SlotUI slotUI;
    public MonthSignUI monthSignUI;
    public AwardUI awardUI;
    public MainUI mainUI;
    public StartUI startUI;
    public StoreUI storeUI;
    public MissionUI missionUI;
    public UpgradeUI upgradeUI;
    public ItemUI itemUI;
    public CameraUI cameraUI;
    public NotAllowClickUI notAllowClickUI;
    public NotifyUI notifyUI;
    public PlaneFly planeFly;
}
