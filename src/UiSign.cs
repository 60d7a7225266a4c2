/*
 * Holds nothing but public integer constants, grouped by name prefix, with no fields, methods or
 * state of its own. Because every member is const, each value is copied into the code that
 * references it at compile time, so changing a number here takes effect only where that code is
 * rebuilt. Numbers are reused between prefix groups and sometimes within one, so an integer alone
 * is not unique across the class.
 */
using UnityEngine;

public class UiSign {

	public const int SHOOT_WEAPON_ONE = 0;
	public const int SHOOT_WEAPON_SUPER = 9;
	public const int PLANE_MOVE_AVOID = 10;
	public const int PLANE_MOVE_SPEED_UP = 11;

	/// <summary>
	/// AWRAD_ONE and AWARD_BACK both equal 20, so a comparison against either constant matches the
	/// same value; the remaining award codes fill 21 to 24 in a different order from their
	/// declaration.
	/// </summary>
	public const int AWRAD_ONE = 20;
	public const int AWARD_BACK = 20;
	public const int AWARD_ACH = 23;
	public const int AWARD_DAILY = 22;
	public const int AWARD_SIGN = 21;
	public const int AWARD_SLOT = 24;

	public const int MAIN_AWARD = 30;
	public const int MAIN_STORE = 31;
	public const int MAIN_BOSS = 32;
	public const int MAIN_BATTLE = 33;
	public const int MAIN_ROTATE = 34;
	public const int MAIN_BEFORE = 35;
	public const int MAIN_AFTER = 36;
	public const int MAIN_LIFT = 37;
	public const int MAIN_BOUNDS = 38;
	public const int MAIN_AWARD_DOUBLE = 39;
	/// <summary>
	/// MAIN_ENEMY_ADD (40) and MAIN_TIPS_CLOSE (41) carry the same numbers as STORE_BACK and
	/// STORE_BUY_PLANE below, so one switch cannot use constants from both pairs as case labels,
	/// since C# rejects duplicate case values.
	/// </summary>
	public const int MAIN_ENEMY_ADD = 40;
	public const int MAIN_TIPS_CLOSE = 41;

	public const int STORE_BACK = 40;
	public const int STORE_BUY_PLANE = 41;
	public const int STORE_UPGRADE = 42;
	public const int STORE_BEFORE_PLANE = 45;
	public const int STORE_NEXT_PLANE = 46;
	public const int STORE_LOCK_LEVEL_OK = 47;
	public const int STORE_LOCK_LEVEL_CANCEL = 48;
	public const int STORE_LOCK_LEVEL_CLOSE = 49;

	/// <summary>
	/// STORE_WEAPON_DES_ONE is 30, the same value as MAIN_AWARD.
	/// </summary>
	public const int STORE_WEAPON_DES_ONE = 30;

	public const int UPGRADE_BEFORE = 61;
	public const int UPGRADE_AFTER = 62;
	public const int UPGRADE_BUY = 63;
	public const int UPGRADE_ADD_CLIP = 64;
	public const int UPGRADE_UPGRADE = 65;
	public const int UPGRADE_EQUIP = 66;
	public const int UPGRADE_BACK = 67;
	public const int UPGRADE_UPGRADE_BACK = 68;
	public const int UPGRADE_GET = 69;
	public const int UPGRADE_UPGRADE_CONFIRM = 70;
	public const int UPGRADE_UPGRADE_CANCEL = 71;
	public const int UPGRADE_BATTLE = 72;
	public const int UPGRADE_NEXT_WEAPON = 73;
	public const int UPGRADE_BEFORE_WEAPON = 74;
	public const int UPGRADE_CLOSE_PIECE = 75;
	public const int UPGRADE_ADD_HEALTH = 76;
	public const int UPGRADE_ADD_HEALTH_COMPIRM = 77;
	public const int UPGRADE_ADD_HEALTH_CANCEL = 78;
	public const int UPGRADE_ADD_CLIP_DIALOG = 79;

	/// <summary>
	/// These ONE values sit ten apart (0, 10, 20, 30, 40, 50), and SLOT_START at 60 keeps the
	/// spacing. A code counted up from one of them stays below the next only for offsets 0 to 9; an
	/// offset of 10 from UPGRADE_WEAPON_TYPE_ONE equals UPGRADE_WEAPON_TYPE_COUNT_ONE.
	/// </summary>
	public const int UPGRADE_WEAPON_TYPE_ONE = 0;
	
	public const int UPGRADE_WEAPON_TYPE_COUNT_ONE = 10;

	public const int UPGRADE_PIECE_ONE = 20;

	public const int UPGRADE_GET_PIECE_ONE = 30;
	
	public const int UPGRADE_UPGRADE_DETAIL_PIECE_ONE = 40;
	
	public const int UPGRADE_ADD_HEALTH_PIECE_ONE = 50;

	public const int SLOT_START = 60;

	/// <summary>
	/// ACH_TYPE at 100 lies above every upgrade and slot base declared before it.
	/// </summary>
	public const int ACH_TYPE = 100;

	/// <summary>
	/// The mission action codes 70 to 77 share numbers with UPGRADE_UPGRADE_CONFIRM through
	/// UPGRADE_ADD_HEALTH_COMPIRM.
	/// </summary>
	public const int MISSION_DESTRIBE_BACK = 70;
	public const int MISSION_DESTRIBE_NEXT = 71;
	public const int MISSION_CHOOSE_BEFORE = 72;
	public const int MISSION_CHOOSE_NEXT = 73;
	public const int MISSION_CHOOSE_DRAG = 74;
	public const int MISSION_DESTRIBE_HOWTOGET = 75;
	public const int MISSION_BUY_PLANE_WEAPON_OK = 76;
	public const int MISSION_BUY_PLANE_WEAPON_CLOSE = 77;

	/// <summary>
	/// Both of these values sit below the mission action codes 70 to 77.
	/// </summary>
	public const int MISSION_CHOOSE_LEVEL = 10;

	public const int MISSION_DESTRIBE_PIECE_START = 0;

	public const int BOSS_TYPE_ONE = 1;

	public const int BOSS_DIFF_ONE = 5;

	/// <summary>
	/// Item codes run from 80 to 98; 89 is not assigned.
	/// </summary>
	public const int ITEM_ADD_COIN = 80;
	public const int ITEM_ADD_DIAOND = 81;
	public const int ITEM_ADD_ENEMY = 82;
	public const int ITEM_SETTING = 83;
	public const int ITEM_BACK = 84;
	public const int ITEM_PURCHASE_CLOSE = 85;
	public const int ITEM_PURCHASE_COIN = 86;
	public const int ITEM_PURCHASE_DIAMOND = 87;
	public const int ITEM_PURCHASE_LIFT = 88;
	public const int ITEM_ENEMY_OK = 90;
	public const int ITEM_ENEMY_CLOSE = 91;
	
	/// <summary>
	/// A run from ITEM_PURCHASE_COIN_BASE has six slots (0 to 5) before ITEM_PURCHASE_DIAMOND_BASE,
	/// and one from 6 has eight (6 to 13) before ITEM_PURCHASE_LIFT_BASE at 14, which has no upper
	/// neighbour.
	/// </summary>
	public const int ITEM_PURCHASE_COIN_BASE = 0;
	public const int ITEM_PURCHASE_DIAMOND_BASE = 6;
	public const int ITEM_PURCHASE_LIFT_BASE = 14;
	
	public const int ITEM_TIP_OK = 92;
	public const int ITEM_TIP_CLOSE = 93;
	
	public const int ITEM_PURCHASE_BUY_HEALTH = 94;
	public const int ITEM_PURCHASE_BUY_WEAPON = 95;
	public const int ITEM_PURCHASE_BUY_CLOSE = 96;
	
	public const int ITEM_EXTRA_PURCHASE_OK = 97;
	public const int ITEM_EXTRA_PURCHASE_CLOSE = 98;

	/// <summary>
	/// The PAUSE, END, PLAY and START groups each restart at zero, so their values overlap one
	/// another.
	/// </summary>
	public const int PAUSE_RESUME = 0;
	public const int PAUSE_EXIT = 1;
	public const int PAUSE_EXIT_QUIT = 2;
	public const int PAUSE_EXIT_CONFIRM = 3;
	public const int PAUSE_GRAVITY_ONE = 4;
	public const int PAUSE_GRAVITY_TWO = 5;
	public const int PAUSE_GRAVITY_THREE = 6;
	public const int PAUSE_HELP = 7;
	public const int PAUSE_HELP_CLOSE = 8;

	public const int END_BRING_BACK_NO = 0;
	public const int END_BRING_BACK_YES = 1;
	public const int END_SUCC_NEXT = 2;
	public const int END_SUCC_RETRY = 3;
	public const int END_FAIL_NEXT = 4;
	public const int END_FAIL_RETRY = 5;
	public const int END_FAIL_UPGRADE = 6;
	public const int END_SUCC_PIECE_ONE = 7;
	public const int END_SUCC_PIECE_TWO = 8;
	public const int END_SUCC_PIECE_THREE = 9;
	public const int END_SUCC_PIECE_FOUR = 10;
	public const int END_SUCC_NEXT_LEVEL = 11;
	/// <summary>
	/// END_SUCC_STAR_TIPS is 13 after END_SUCC_NEXT_LEVEL at 11, leaving 12 unassigned.
	/// </summary>
	public const int END_SUCC_STAR_TIPS = 13;
	public const int END_RATE_YES = 14;
	public const int END_RATE_NO = 15;
	
	
	public const int PLAY_PAUSE = 0;
	public const int PLAY_HEALTH = 1;
	public const int PLAY_WEAPON = 2;
	public const int PLAY_MISSION_ENTER = 3;
	public const int PLAY_SWITCH_START = 4;
	public const int PLAY_BUY_PLANE_WEAPON_OK = 5;
	
	public const int START_MORE_GAME = 0;
	public const int START_START = 1;
	public const int START_YES = 2;
	public const int START_NO = 3;
	public const int START_YES_NO_VIEW = 4;
	public const int START_NO_NO_VIEW = 5;
	public const int START_MORE_HAVE_VIEW = 6;
	public const int START_MORE_NO_VIEW = 7;
	
	public const int START_LIMIT = 8;
	public const int START_SETTING = 9;
	public const int START_LIFT = 10;
	public const int START_LIMIT_CLOSE = 11;
	
	/// <summary>
	/// Direction codes start at 10000, above every other value in the class.
	/// </summary>
	public const int RIGHT = 10000;
	public const int LEFT= 10001;
	public const int UP= 10002;
	public const int DOWN= 10003;

	/// <summary>
	/// SETTING codes start at 1, while BOUNDS_CLOSE uses 0.
	/// </summary>
	public const int SETTING_CLOSE = 1;
	public const int SETTING_GRAVITY_1 = 2;
	public const int SETTING_GRAVITY_2 = 3;
	public const int SETTING_GRAVITY_3 = 4;
	public const int BOUNDS_CLOSE = 0;
	
	/// <summary>
	/// These twelve codes run consecutively from 2001 to 2012, a range no other group enters.
	/// </summary>
	public const int VIDEO_AD_BTN_ON_COIN_PURCHASE = 2001;
	public const int VIDEO_AD_BTN_ON_DIAMOND_PURCHASE = 2002;
	public const int VIDEO_AD_BTN_ON_ENERGY = 2003;
	public const int VIDEO_AD_BTN_ON_SLOT = 2004;
	public const int VIDEO_AD_BTN_ON_BOSS_UI = 2005;
	public const int VIDEO_AD_BTN_ON_MISSION_UI = 2006;
	public const int VIDEO_AD_BTN_ON_STORE_UI = 2007;
	public const int VIDEO_AD_BTN_ON_RETRY_UI = 2008;
	public const int VIDEO_AD_BTN_ON_REWARD_OK = 2009;
	public const int VIDEO_AD_BTN_ON_MAIN_UI = 2010;
	public const int VIDEO_AD_BTN_ON_LEVEL_MISSION_UI = 2011;
	public const int VIDEO_AD_BTN_ON_START_UI = 2012;
}
