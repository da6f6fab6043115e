/// <summary>
/// Underlying type is int, and every value here fits. Top-level area codes sit in the 30001–33100
/// band, mostly 100 apart. The individual commands use their own numeric bands per area. The enum
/// is a single flat namespace, so a value may belong to either kind.
/// </summary>
public enum CMD_GAME
{
		//游戏主命令
	MAIN_G_ENTER_ENV = 30001,			//走进某环境
	MAIN_G_LEAVE_ENV = 30002,			//离开某环境
	MAIN_G_HEART_BEAT = 30003,          //心跳
	MAIN_G_SYNC_DATA = 30100,			//同步角色数据
	MAIN_G_CTRL_UI = 30101,				//控制UI
	MAIN_G_APPLY_UPGRADE_CITY = 30200,	//升级场景
	MAIN_G_BUILDING_EVENT_CITY = 30300, //建筑场景
	MAIN_G_MASTER_EVENT_CITY = 30400,   //玩家场景
	MAIN_G_FIGHTING_EVENT = 30500,      //战斗场景
	MAIN_G_EVENT_CITY = 30600,			//事件场景
	MAIN_G_CHAT_CITY  =30700,		//聊天场景
	MAIN_G_DUPLICATE_EVENT = 30800,		//副本场景
	MAIN_G_REGION_EVENT_CITY = 30900,	//地域开启场景
	/// <summary>
	/// 31000 is also the value of SUB_G_FIGHTING_PVE. Casting 31000 to this enum, or comparing
	/// against it, cannot tell the two apart. Enum.ToString or Enum.GetName may return either name.
	/// </summary>
	MAIN_G_TASK_EVENT_CITY = 31000,		//任务场景
	MAIN_G_DAILY_EVENT = 31100,		//日常场景
	MAIN_G_PVP_EVENT = 31200,			//pvp场景
	MAIN_G_MARKET_EVENT_CITY = 31300,		//市场场景
	MAIN_G_PET_EVENT_CITY = 31400,			//宠物场景
	MAIN_G_EMAIL_EVENT_CITY = 31500,		//邮件场景
	MAIN_G_VIP_EVENT_CITY = 31600,			//Vip场景
	MAIN_G_ACTIVE_EVENT_CITY = 31700,		//活动场景
	MAIN_G_WORSHIP_EVENT_CITY = 31800,      //膜拜场景
	MAIN_G_CUSTOMER_FEEDBACK = 31900,       //客户反馈
	MAIN_G_FRIEND_EVENT = 32000,			//好友场景
	MAIN_G_RES_GRAB = 32100,				//资源点
	MAIN_G_TEAM_DUPLICATE = 32200,			//团队副本
	MAIN_G_FIGHTTEAM_EVENT = 32300,			//战队场景
	MAIN_G_TOP_ENV = 32400,					//排行榜
	MAIN_G_ELEMENT_TOWER = 32500,           //镇妖塔
	MAIN_G_ELEMENT_POWER = 32600,			//元素之力
	MAIN_G_WORLD_BOSS = 32700,				//世界BOSS
	/// <summary>
	/// 32800 is not assigned between MAIN_G_WORLD_BOSS and this member, so the area codes are not a
	/// gapless 100-step sequence.
	/// </summary>
	MAIN_G_CROSS_SERVER = 32900,				//荧光海战
	MAIN_G_DRAGON_BALL = 33000,				//感恩节地图
	MAIN_G_ISLAND = 33100,				//骰子随机事件

	//玩家数据
	SUB_G_PLAYER_DATA = 1000,				//玩家数据
	SUB_G_FIGHTTEAM_DATA = 1001,			//战队数据

	//通告公屏
	SUB_G_MB_CONTENT = 2000,				//公屏通告（将公屏通告和飘屏通告分离）
	SUB_G_TOAST_CONTENT = 2001,				//飘屏通告（将公屏通告和飘屏通告分离）

	//玩家属性信息
	SUB_G_ELMATTR_INFO = 86,				//元素属性信息
	SUB_G_BATTLEFLAG_INFO = 87,				//旗帜信息
	SUB_G_ELMPOWER_INFO = 88,				//元素之力
	SUB_G_COOLDOWN_INFO = 89,				//冷却信息
	SUB_G_EQUIP_INFO = 90,					//装备信息
	SUB_G_BUFF_INFO = 91,					//增益信息
	SUB_G_EQUIPED_ITEM_INFO = 92,			//已装备的道具信息
	SUB_G_EQUIPED_SKILL_INFO = 93,			//已装备的技能信息
	SUB_G_SKILL_INFO = 94,					//技能列表信息
	SUB_G_TALENT_INFO = 95,					//天赋信息
	SUB_G_ITEM_INFO = 96,					//背包信息
	SUB_G_ARMY_INFO = 97,                   //兵种信息

	//地域场景
	SUB_G_DUPLICATE_INFO = 100,				//副本信息
	SUB_G_REGION_INFO = 101,				//场景信息
	SUB_G_TASK_INFO = 102,					//任务信息
	SUB_G_DAILY_QUEST = 103,				//日常任务信息
	SUB_G_ACTIVE_DATA = 105,				//活动信息
	/// <summary>
	/// SUB_G_SHOPPING_INFO (111) and SUB_G_SHOPPING_MALL_INFO (115) carry the same description but
	/// are distinct values. 104 and 113 are unassigned in this band.
	/// </summary>
	SUB_G_SHOPPING_INFO = 111,				//商城信息
	SUB_G_BLACK_MARKET_REFRESH_TIME = 112,	//刷新黑市信息
	SUB_G_ENCHANT_DATA = 114,				//点石成金数据信息
	SUB_G_SHOPPING_MALL_INFO = 115,			//商城信息
	SUB_G_SHOPPING_BLACKMARKET_INFO = 116,	//黑市信息
	SUB_G_FRIEND_INFO = 117,				//好友信息
	SUB_G_FRIEND_REQ  = 118,				//好友请求列表
	SUB_G_FRIEND_BLACKNAME = 119,			//好友黑名单

	//玩家业务命令
	SUB_G_ENTER_FAIL = 10000,				//进入环境失败
	SUB_G_ENTER_SUC = 10001,				//进入环境成功
	SUB_G_MASTER_INFO = 10002,              //主玩家基本信息
	SUB_G_UPGRADING_BUILDING_INFO = 10003,	//升级中的建筑信息
	SUB_G_BUTTLE_STATUS_INFO = 10004,       //战斗状态
	SUB_G_BUILDING_INFO = 10005,            //建筑信息
	SUB_G_ENTER_FINISH = 10006,             //进入结束事件
	SUB_G_PRODUCTING_BUILDING_INFO = 10007, //是否挂机
	SUB_G_EVENTS = 10008,					//事件
	SUB_G_SIGN_INFO = 10009,				//签到信息
	SUB_G_REPEAT_LOGIN = 10010,				//重复登陆
	SUB_G_PLAY_FULL = 10011,					//玩家数量上限，该玩家被挤出游戏
	SUB_G_FORCE_EXIT = 10012,					//服务器关闭
	SUB_G_FUNCTION_OPEN = 10013,				//开启功能
	SUB_G_MARKET_PARSONAL = 10014,			//市场个人数据
	SUB_G_ANNOUNCEMENT = 10015,				//公告
	SUB_G_ENCHANT_REWARD_DATA = 10016,		//点石成金奖励信息
	SUB_G_TITLE_DATA = 10017,				//称号信息
	SUB_G_ISLAND_DATA = 10018,				//骰子随机事件信息
	SUB_G_TITLE_LIST = 10019,				//称号列表


	//玩家升级
	SUB_G_APPLY_UPGRADE_BUILD_FAIL = 11110,	//升级失败
	SUB_G_APPLY_UPGRADE_BUILD_SUC = 11111,	//升级成功
	SUB_G_UPGRADE_BUILD_FINISH = 11112,     //升级完成 
	SUB_G_UPGRADE_SPEED_UP = 11113,			//升级加速
	SUB_G_UPGRADE_SPEED_UP_FAIL = 11114,	//升级加速失败
	SUB_G_UPGRADE_SPEED_UP_SUC = 11115,     //升级加速成功
	SUB_G_APPLY_UPGRADE_BUILD = 11116,		//申请升级建筑
	SUB_G_UPGRADE_SPEED_UP_REQUEST = 11117, //请求加速

	//建筑任务
	SUB_G_CIVILUPGRADE = 12020,				//文明度升级
	SUB_G_CIVILUPGRADE_FAIL = 12021,		//升级失败
	SUB_G_CIVILUPGRADE_SUC = 12022,			//文明度升级成功

	//建筑消息
	SUB_G_BUILDING_PRODUCT = 13023,				//启动生产
	SUB_G_BUILDING_PRODUCT_FAIL = 13024,		//启动生产失败
	SUB_G_BUILDING_PRODUCT_SUC = 13025,			//启动生产成功
	SUB_G_BUILDING_PRODUCT_CAN_HARVEST = 13026, //已被摧毁，可以收取剩余生产物
	SUB_G_BUILDING_PRODUCT_APPLY_FINISH = 13027,//申请生产完成
	SUB_G_BUILDING_PRODUCT_FINISH = 13028,		//获取剩余生产物
	SUB_G_BUILDING_PRODUCT_SPEED_UP = 13029,	//加速生产时间
	SUB_G_BUILDING_PRODUCT_SPEED_UP_FAIL = 13030,//加速失败
	SUB_G_BUILDING_PRODUCT_SPEED_UP_SUC = 13031, //加速成功
	SUB_G_BUILDING_PRODUCT_GAIN_FAIL = 13032,    //收取生产物失败
	SUB_G_BUILDING_PRODUCT_SPEED_UP_REQUEST = 13033, //请求加速
	SUB_G_BUILDING_CAVE_PRODUCT_SUC = 13034,		  //命座开始生产
	SUB_G_BUILDING_CAVE_PRODUCT_FINISH = 13035,	//命座生产完成

	//Master商业逻辑命令
	SUB_G_MASTER_RESOURCE = 14000,          //角色资源
	SUB_G_MASTER_STAMINA_RECOVER = 14001,   //恢复体力
	SUB_G_MASTER_SKILLSLOT_INC = 14002,	    //技能点
	SUB_G_MASTER_CHARGE = 14100,			//充值命令
	SUB_G_MASTER_CHARGE_TIMEOUT = 14101,	//充值超时
	SUB_G_MASTER_CHARGE_SUC = 14102,		//充值成功
	SUB_G_MASTER_CHARGE_ORDER = 14103,		//充值订单信息
	SUB_G_MASTER_CHARGE_FAIL = 14104,		//充值失败信息
	SUB_G_MASTER_CHARGE_ORDER_EX = 14105,	//充值订单扩展信息
	SUB_G_MASTER_CHARGE_VG = 14110,			//vg平台充值
	SUB_G_MASTER_CHARGE_EX = 14111,			//充值扩展信息
	SUB_G_MASTER_CHARGE_APPLE = 14115,		//ios平台充值
	SUB_G_MASTER_CHARGE_GOOGLE = 14116,		//GOOGLE Play平台充值
	SUB_G_MASTER_CHARGE_INFO_GET = 14117,	//充值信息取得
	SUB_G_MASTER_UPGRADE = 14150,			//角色升级完成
	SUB_G_MASTER_UPGRADE_FAIL = 14151,		//角色升级失败
	SUB_G_MASTER_UPGRADE_SUC = 14152,		//角色升级成功
	SUB_G_MASTER_ANOTHER_INFO = 14153,		//查看别人的信息

	SUB_G_BATTLE_FLAG_UPGRADE = 14160,      //作战旗帜升级
	SUB_G_BATTLE_FLAG_UPGRADE_FAIL = 14161, //作战旗帜升级失败
	SUB_G_BATTLE_FLAG_UPGRADE_SUC = 14162,  //作战旗帜升级成功

	/// <summary>
	/// Talent, rank, skill and enchant groups each reserve a block of ten. For example, rank
	/// upgrade uses 15170 request, 15171 fail and 15172 success, then 15173–15175 for salary.
	/// </summary>
	SUB_G_LEARN_TALENT = 15160,             //学习天赋
	SUB_G_LEARN_TALENT_FAIL = 15161,        //学习天赋失败
	SUB_G_LEARN_TALENT_SUC = 15162,         //学习天赋成功
	SUB_G_RANK_UPGRADE = 15170,             //阶级提升
	SUB_G_RANK_UPGRADE_FAIL = 15171,        //阶级提升失败
	SUB_G_RANK_UPGRADE_SUC = 15172,         //阶级提升成功
	SUB_G_RANK_SALARY_PUSH = 15173,			//军阶工资发放、补偿、彩金
	SUB_G_RANK_REQ_SALARY = 15174,			//军阶工资领取
	SUB_G_RANK_REQ_FAIL = 15175,			//军阶工资领取失败

	SUB_G_LEARN_SKILL = 16180,              //学习技能
	SUB_G_LEARN_SKILL_FAIL = 16181,         //学习技能失败
	SUB_G_LEARN_SKILL_SUC = 16182,          //学习技能成功
	SUB_G_EQUIP_SKILL = 17190,              //装备技能
	SUB_G_EQUIP_SKILL_FAIL = 17191,         //装备技能失败
	SUB_G_EQUIP_SKILL_SUC = 17192,          //装备技能成功
	SUB_G_RESET_SKILL = 17200,              //重置技能
	SUB_G_RESET_SKILL_FAIL = 17201,         //重置技能失败
	SUB_G_RESET_SKILL_SUC = 17202,          //重置技能成功

	SUB_G_ENCHANT = 17210,                  //附魔
	SUB_G_ENCHANT_FAIL = 17211,             //附魔失败
	SUB_G_ENCHANT_SUC = 17212,              //附魔成功
	/// <summary>
	/// The enchant reward group starts at 17221, not 17220. Its request/fail/success sit at
	/// +1/+2/+3 from the block base.
	/// </summary>
	SUB_G_ENCHANT_REWARD = 17221,           //领取附魔奖励
	SUB_G_ENCHANT_REWARD_FAIL = 17222,      //领取附魔奖励失败
	SUB_G_ENCHANT_REWARD_SUC = 17223,       //领取附魔奖励成功
	SUB_G_ENCHANT_REWARD_ATTR = 17224,      //附魔属性信息


	/// <summary>
	/// 18000 stands alone between the 17xxx skill/enchant block and the 20xxx item block.
	/// </summary>
	SUB_G_CD_DATA		   = 18000,         //cd数据

	//Item商业逻辑命令
	SUB_G_SORT_BAG = 20200,                 //整理背包
	SUB_G_SORT_BAG_FAIL = 20201,            //整理背包失败
	SUB_G_SORT_BAG_SUC = 20202,             //整理背包成功

	SUB_G_USE_ITEM = 20210,					//使用道具
	SUB_G_USE_ITEM_FAIL = 20211,			//使用道具失败
	SUB_G_USE_ITEM_SUC = 20212,				//使用道具成功
	SUB_G_USE_ITEM_BUFF = 20213,			//使用道具增加buff
	SUB_G_USE_ITEM_LOSE_BUFF = 20214,		//使用道具buff消失
	SUB_G_USE_ITEM_BROADCAST = 20215,		//使用道具物品高级时广播

	SUB_G_MOVE_ITEM = 21220,				//移动物品
	SUB_G_MOVE_ITEM_FAIL = 21221,			//移动物品失败
	SUB_G_MOVE_ITEM_SUC = 21222,			//移动物品成功
	SUB_G_INC_BAGSLOT = 21230,				//增加背包格子
	SUB_G_INC_BAGSLOT_FAIL = 21231,			//增加背包格子失败
	SUB_G_INC_BAGSLOT_SUC = 21232,			//增加背包格子成功
	SUB_G_SMITHING_EQUIP = 21240,			//装备打造
	SUB_G_SMITHING_EQUIP_FAIL = 21241,		//装备打造失败
	SUB_G_SMITHING_EQUIP_SUC = 21242,		//装备打造成功
	SUB_G_FORGE_EQUIP = 21250,				//装备锻造
	SUB_G_FORGE_EQUIP_FAIL = 21251,			//装备锻造失败
	SUB_G_FORGE_EQUIP_SUC = 21252,			//装备锻造成功
	SUB_G_FORGE_EQUIP_CONFIRM = 21253,		//装备锻造确定
	SUB_G_EMBED_EQUIP = 21260,				//装备镶嵌
	SUB_G_EMBED_EQUIP_FAIL = 21261,			//装备镶嵌失败
	SUB_G_EMBED_EQUIP_SUC = 21262,			//装备镶嵌成功
	SUB_G_PUNCH_EQUIP = 21270,				//装备打孔
	SUB_G_PUNCH_EQUIP_FAIL = 21271,			//装备打孔失败
	SUB_G_PUNCH_EQUIP_SUC = 21272,			//装备打孔成功
	SUB_G_INHERIT_EQUIP = 21280,			//装备继承
	SUB_G_INHERIT_EQUIP_FAIL = 21281,		//装备继承失败
	SUB_G_INHERIT_EQUIP_SUC = 21282,		//装备继承成功
	/// <summary>
	/// Army commands 21290–21293 have no fail/success pair. The server answers upgrade and advance
	/// through SUB_G_ARMY_RETURN_INFO.
	/// </summary>
	SUB_G_ARMY_UP_GRADE =21290 ,            //兵种升级
    SUB_G_ARMY_ADVANCED = 21291,            //兵种进阶
    SUB_G_ARMY_RETURN_INFO = 21292,         //返回兵种升级、进阶信息（能否升级、进阶信息）
	SUB_G_UPDATA_ARMY_INFO = 21293,			//召回兵种（刷新兵种部分数值）
	
	SUB_G_SIGN_REWARD = 21300,				//签到奖励
	SUB_G_SIGN_REWARD_FAIL = 21301,			//签到奖励失败
	SUB_G_SIGN_REWARD_SUC = 21302,			//签到奖励成功
	SUB_G_DAILY_REWARD = 21310,				//每日奖励
	SUB_G_DAILY_REWARD_FAIL = 21311,		//每日奖励失败
	SUB_G_DAILY_REWARD_SUC = 21312,			//每日奖励成功
	SUB_G_SELL_ITEM = 21320,				//出售物品
	SUB_G_SELL_ITEM_FAIL = 21321,			//出售物品失败
	SUB_G_SELL_ITEM_SUC = 21322,			//出售物品成功
	SUB_G_CLEAR_CD = 21330,					//清cd
	SUB_G_CLEAR_CD_FAIL = 21331,			//清cd失败
	/// <summary>
	/// This success code carries the same description as the request at 21330. It is distinguished
	/// only by its value 21332.
	/// </summary>
	SUB_G_CLEAR_CD_SUC = 21332,				//清cd
	SUB_G_CHEST_ITEM = 21340,				//宝箱道具
	SUB_G_EAT_ELM = 21350,					//吃元素精华石
	SUB_G_EAT_ELM_FAIL = 21351,				//吃元素精华石失败
	SUB_G_EAT_ELM_SUC = 21352,				//吃元素精华石成功
	SUB_G_ELM_CHANGE = 21353,				//元素改变
	/// <summary>
	/// 21360 and 21361 are the single-stone and all-at-once variants of eating element stones.
	/// Their results use the 21351/21352 codes.
	/// </summary>
	SUB_G_EAT_SOMEELM = 21360,				//指定吃一颗元素精华石
	SUB_G_EAT_ALLELM = 21361,				//一键吃元素精华石
	SUB_G_EQUIP_ELM = 21370,				//装备元素石
	SUB_G_EQUIP_ELM_FAIL = 21371,			//装备元素石失败
	SUB_G_EQUIP_ELM_SUC = 21372,			//装备元素石成功
	SUB_G_ELM_ATTR = 21380,					//元素石属性
	SUB_G_INC_ELMSLOT = 21390,				//增加元素石槽
	SUB_G_INC_ELMSLOT_FAIL = 21391,			//增加元素石槽失败
	SUB_G_INC_ELMSLOT_SUC = 21392,			//增加元素石槽成功

	//场景战斗任务命令
	SUB_G_FIGHTING_PVE = 31000,				//PVE战斗
	SUB_G_FIGHTING_PVP = 31001,				//PVP战斗
	SUB_G_FIGHTING_INFO_PVE = 31002,		//PVE战斗信息
	SUB_G_MOSTER_INFO = 31003,				//关卡怪物信息
	SUB_G_FIGHTING_REWARD = 31004,			//战斗结算
	SUB_G_FIGHTING_MASTER = 31005,			//主角信息
	SUB_G_FIGHTING_INFO_LOOK = 31006,		//查看战斗PVE
	SUB_G_FIGHTING_INFO_EVENT = 31007,		//查看战斗事件
	SUB_G_FIGHTING_INFO_PVP = 31008,		//PVP战斗信息
	SUB_G_FIGHTING_RIVAL = 31009,			//对手信息
	SUB_G_FIGHTING_INFO_PVPLOOK = 31010,	//查看战斗PVP
	/// <summary>
	/// The payload for this code is an error id, not a battle result.
	/// </summary>
	SUB_G_FIGHTING_ERROR		= 31011,	//错误提示ID
	SUB_G_PVP_FIGHTING_REWARD   = 31012,	//pvp战斗奖励
	SUB_G_RESROBBERY_TEAMPVP	= 31013,	//资源争夺组队关卡
	SUB_G_RESROBBERY_TEAMPVE    = 31014,	//资源争夺组队关卡
	SUB_G_TEAMDUPLICATE_FIGHTING= 31015,	//战队副本战斗
	SUB_G_TEAMDUPLICATE_REWARD  = 31016,	//战队副本奖励
	SUB_G_TOWER_CP_PASS_PVE     = 31017,	//镇妖塔关卡战斗（PVE）
	SUB_G_TOWER_CP_PASS_PVP     = 31018,	//镇妖塔关卡战斗（PVP）
	SUB_G_FT_SUMMON_BOSS		= 31019,	//战队召唤精英邀请
	SUB_G_TOWER_CP_PASS_PVP_LOOK= 31020,	//镇妖塔好友占领查看战斗

	//事件场景命令
	SUB_G_EVENT		  = 41200,				//事件开启消息
	SUB_G_AWARD_EVENT = 41210,				//奖励事件
	SUB_G_APPLY_AWARD_EVENT = 41220,		//立即抽奖
	SUB_G_TIMEOUT_EVENT = 41230,			//事件超时

	//聊天场景命令
	SUB_G_PRIVATE_CHAT = 51000,				//私聊
	SUB_G_WORLD_CHAT = 51001,				//世界聊天
	SUB_G_BROADCAST_CHAT = 51002,				//系统广播
	SUB_G_GM_MESSAGE = 51003,				//GM发送信息
	SUB_G_PRIVATE_CHAT_FAIL = 51004,			//私聊失败
	SUB_G_SERVER_MESSAGE = 51005,			//系统播报
	SUB_G_FIGHTTEAM_CHAT = 51006,			//战队聊天
	/// <summary>
	/// 51007 and 51008 are separate from 51000 and 51001 because content is not validated on these
	/// paths.
	/// </summary>
	SUB_G_GMPRIVATE_CHAT = 51007,			//私聊接口不进行内容校验
	SUB_G_GMWORLD_CHAT = 51008,			//世界聊天接口不进行内容校验


	//公告
	SUB_G_ANNOUNCEMENT_UPDATA = 52000,		//公告更新

	//全局地图场景命令
	SUB_G_ENTER_WORLD_SCENE = 61000,		//进入世界地图
	SUB_G_WORLD_SCENE_INFO = 61001,			//世界地图信息
	SUB_G_ENTER_SCENE = 61002,				//进入战场场景
	SUB_G_SCENE_INFO = 61003,				//战场场景信息
	SUB_G_GET_REWARD = 61004,				//获得奖励
	SUB_G_REWARD_INFO = 61005,				//奖励信息
	SUB_G_OPEN_DUPLICATE = 61006,			//打开关卡面板
	SUB_G_OPEN_MARK = 61007,				//打开关卡标记面板
	SUB_G_FIGHTING_MARK = 61008,			//打开关卡挑战面板
	SUB_G_LOOK_FIGHTING = 61009,			//查看战斗
	SUB_G_SCENE_ERROR = 61010,			//场景消息
	SUB_G_GET_REWARD_FINISH = 61011,		//获得奖励完毕
	SUB_G_DUPLICATE_MASTER_DATA = 61012,	//关卡主角信息
	SUB_G_NO_FIGHTING_RECORD = 61013,		//关卡没有战斗记录

	//地域命令
	SUB_G_REGION_UNLOCK = 71001,			//开启地域
	SUB_G_REGION_UNLOCK_FAIL = 71002,		//开启地域失败
	SUB_G_REGION_UNLOCK_SUC = 71003,		//开启地域成功

	//任务消息
	SUB_G_TASK_RECEIVE = 81000,				//领取任务
	SUB_G_TASK_UPDATE = 81001,				//更新任务
	SUB_G_TASK_REWARD = 81002,				//提交任务奖励
	SUB_G_TASK_REQUEST_FAIL = 81003,		//请求失败
	SUB_G_TASK_FAST_SUC = 81004,			//离线快速任务奖励
	SUB_G_TASK_REWARD_REQUEST = 81005,		//申请任务奖励
	SUB_G_TASK_COMPLETE_FAST = 81006,		//立即完成任务
	SUB_G_TASK_DATA_ERROR = 81007,			//任务数据错误
	SUB_G_TASK_COMPLETE_INQUIRY = 81008,	//询问立即完成任务
	SUB_G_TASK_ROLE = 81009,				//完成任务后等级经验变动

	//邮件消息
	SUB_G_USER_EMAIL = 82001,				//用户发送邮件
	SUB_G_USER_EMAIL_FAIL = 82002,			//发送失败
	SUB_G_GM_EMAIL = 82003,					//GM发送邮件（可以发给个人）
	SUB_G_USER_EMAIL_SUC = 82004,			//邮件发送成功
	SUB_G_DB_USER_EMAIL  = 82005,			//通知服务器写入邮件信息

	//战斗布阵消息
	SUB_G_OPEN_BATTLE_ARRAY = 91001,        //打开战斗布阵面板
    SUB_G_BATTLE_ARRAY_INFO = 91002,        //作战旗帜信息
    SUB_G_ERROE_BATTLE_ARRAY = 91003,       //作战旗帜错误

	//日常任务消息
	SUB_G_DAILY_QUEST_INFO = 100000,		//日常任务信息
	SUB_G_DAILY_QUEST_FINISH = 100001,		//日常任务完成
	SUB_G_ACTIVE_UPGRADE_SUC= 100002,		//加速活動成功
    //pvp消息
    SUB_G_OPEN_PVP = 101001,                //打开PVP
    SUB_G_REFRESH = 101002,                 //刷新对手信息
    SUB_G_CHEST = 101003,                   //宝箱
    SUB_G_PVP_FIGHTING = 101004,            //pvp战斗
    SUB_G_OPEN_PVP_FIGHTING_RECORD = 101005,//打开pvp战斗记录
    SUB_G_PVP_FIGHTING_RECORD = 101006,     //pvp战斗记录
    SUB_G_VIEW_USER = 101007,               //神灵信息
    SUB_G_PVP_LOOK_FIGHITNG = 101008,       //录像
    /// <summary>
    /// This is the only member without the SUB_G_ prefix. It is the client request, and 101010 is
    /// the server reply.
    /// </summary>
    SUB_PVP_RANKING = 101009,               //客户端请求排行榜信息
    SUB_G_PVP_RANKING_INFO = 101010,        //服务器发送排行榜信息
    SUB_G_PVP_INFO = 101011,                //pvp基本信息
    SUB_G_CHEST_INFO = 101012,              //宝箱信息
    SUB_G_PVP_ERROR_INFO = 101013,          //pvp错误信息
    SUB_G_PVP_FIGHTING_INFO = 101014,       //pvp战斗信息
    SUB_G_USER_INFO = 101015,               //我和别人的信息
    SUB_G_VIEW_REFRESH = 101016,            //查看的时候刷新客户端主玩家信息，roomid、整体属性、元素属性
    SUB_G_PVP_DEGREE = 101017,              //pvp VIP优惠广播

                                            //市场消息
    SUB_G_MARKET_SHOPPING = 102001,         //商城购物
    SUB_G_MARKET_REFRESH_REQUEST = 102002,  //刷新请求
    SUB_G_MARKET_PUSH_MALL = 102003,        //推送普通商城
    SUB_G_MARKET_PUSH_BLACK = 102004,       //推送黑市
    SUB_G_MARKET_RESERVE_UPDATE = 102005,   //更新预约信息
    SUB_G_MARKET_REFRESH = 102006,			//刷新
    SUB_G_MARKET_REFRESH_BLACK = 102007,	//刷新黑市
    SUB_G_MARKET_REQUEST_FAIL = 102008,		//请求失败
    SUB_G_MARKET_UPDATE_MASTER = 102009,	//obj服务器玩家信息
    SUB_G_MARKET_BUY_STATMINA  = 102010,	//购买体力
    SUB_G_MARKET_BUY_STATMINA_SUC = 102011,	//购买体力成功
    SUB_G_MARKET_DATA_ERROR = 102012,		//数据错误

    /// <summary>
    /// Pet commands 103001–103017 pair each request with a _FAIL and a _RETURN. For example, 103002
    /// upgrade has 103008 fail and 103009 return.
    /// </summary>
    SUB_G_PET_BORN_REQUEST = 103001,			//宠物出生
    SUB_G_PET_UP_GRADE = 103002,				//宠物升级
    SUB_G_PET_SKILL_EQUIP = 103003,				//技能装备
    SUB_G_PET_CHANGE = 103004,					//宠物置换
    SUB_G_PET_INFO = 103005,					//宠物信息
    SUB_G_PET_FIGHT_FAIL = 103006,				//出战失败
    SUB_G_PET_FIGHT_SUC = 103007,				//出战成功
    SUB_G_PET_UP_GRADE_FAIL = 103008,			//升级失败
    SUB_G_PET_UP_GRADE_RETURN = 103009,			//升级返回
    SUB_G_PET_SKILL_EQUIP_FAIL =	103010,		//技能装备失败
    SUB_G_PET_SKILL_EQUIP_RETURN = 103011,		//技能装备返回
    SUB_G_PET_CHANGE_FAIL = 103012,				//置换失败
    SUB_G_PET_CHANGE_RETURN = 103013,			//置换返回
    SUB_G_PET_CHANGE_INFO = 103014,				//置换信息
    SUB_G_PET_SKILL_UPGRADE = 103015,			//宠物技能升级
    SUB_G_PET_SKILL_UPGRADE_FAIL = 103016,		//宠物技能升级失败
    SUB_G_PET_SKILL_UPGRADE_RETURN = 103017,	//宠物技能升级返回


	//VIP消息
	SUB_G_VIP_DATA_ERROR = 104001,				//VIP数据错误
	SUB_G_VIP_RENEWALS_SUC = 104002,			//Vip续费成功
	SUB_G_VIP_TIME_EXPIRE = 104003,				//Vip时间到期
	SUB_G_VIP_RENEWALS_REQUEST = 104004,		//Vip请求续费
	SUB_G_VIP_GIFT_RECEIVE_REQUEST = 104005,	//Vip请求领取每日礼包
	SUB_G_VIP_HARVEST_ONCE_REQUEST = 104006,	//Vip请求，每日一键收菜
	SUB_G_VIP_GIFT_PUSH = 104007,				//Vip推送
	SUB_G_VIP_GIFT_SEND_SUC = 104008,			//Vip礼包领取成功
	SUB_G_VIP_HARVEST_ONCE = 104009,			//Vip一键收菜
	SUB_G_VIP_BAG_FULL = 104010,				//Vip背包满了
	SUB_G_VIP_INFO = 104011,					//Vip信息
	SUB_G_VIP_ACTIVE = 104012,					//Vip激活是不是第一次。

    //等级活动消息
    SUB_G_ACTIVE_REWARD = 105001,           //领取活动奖励
    SUB_G_ACTIVE_UPDATE = 105002,           //活动更新
    SUB_G_ACTIVE_REWARD_REQUEST = 105003,   //请求活动奖励
    SUB_G_ACTIVE_DATA_ERROR = 105004,       //活动数据错误
    SUB_G_ACTIVE_DEL = 105005,              //活动取消
    SUB_G_ACTIVE_BAG_FULL = 105006,	//背包满
	SUB_G_ACTIVE_NO_DIAMOND = 105007,	//钻石不足
	SUB_G_TURNTABLE_UPDATE	= 105008,	//轮盘数据更新
	SUB_G_TURNTABLE_DRAW    = 105009,   //抽盘
	SUB_G_TURNTABLE_NO_DIAMOND = 105010, //抽盘时钻石不足
	SUB_G_TURNTABLE_NO_GOLD    = 105011, //金币不足
	SUB_G_TURNTABLE_NO_TIMES   = 105012,  //次数不足
	SUB_G_TURNTABLE_REWARD     = 105013,	//轮盘抽中奖励
	SUB_G_CDKEY_REWARD         = 105014,	//兑换码中奖
	SUB_G_CDKEY_INVALID        = 105015,	//兑换码无效
	SUB_G_TURNTABLE_BROADCAST  = 105017,	//轮盘广播
	SUB_G_ACTIVE_PRESENT		= 105018,	//活动赠送
	SUB_G_ACTIVE_PRESENT_SUC	= 105019,	//赠送成功
	SUB_G_ACTIVE_PRESENT_ERROR	= 105020,	//赠送失败
	/// <summary>
	/// 105021 carries the same description as 105019, so only the value distinguishes them.
	/// </summary>
	SUB_G_ACTIVE_DEC			= 105021,	//赠送成功
	SUB_G_ACTIVE_PRESENT_DESC		= 105022,	//获得祝福心愿
	SUB_G_ACTIVE_PRESENT_ADD		= 105023,	//获得许愿
	SUB_G_ACTIVE_REWARD_UPDATE		= 105024,	//活动奖励更新
	SUB_G_DRAGONBALL				= 105025,	//摇龙珠，触发宝箱事件
	SUB_G_DRAGONBALL_SUC			= 105026,	//摇龙珠成功
	SUB_G_DRAGONBALL_FAIL			= 105027,	//摇龙珠，体力不足

	SUB_G_DRAGONBALL_WISHING		= 105028,	//请求许愿
	SUB_G_DRAGONBALL_WISHING_SUC	= 105029,	//许愿成功
	SUB_G_DRAGONBALL_WISHING_FAIL	= 105030,	//许愿物品不足

	/// <summary>
	/// Month card codes 105031–105036 end in _INFO for their success cases rather than _SUC.
	/// </summary>
	SUB_G_MONTH_CARD_RENEW			= 105031,	//月卡续购
	SUB_G_MONTH_CARD_REWARD			= 105032,	//月卡领取
	SUB_G_MONTH_CARD_RENEW_FAIL		= 105033,	//月卡续费失败
	SUB_G_MONTH_CARD_RENEW_INFO		= 105034,	//月卡续费成功
	SUB_G_MONTH_CARD_REWARD_FAIL	= 105035,	//月卡领取失败
	SUB_G_MONTH_CARD_REWARD_INFO	= 105036,	//月卡领取成功


		//膜拜消息
	SUB_G_WORSHIP_STATUS_UPDATE = 106001,	//膜拜状态更新
	SUB_G_WORSHIP_REWARD = 106002,			//膜拜奖励
	SUB_G_WORSHIP_COST = 106003,			//膜拜消耗
	SUB_G_WORSHIP_DATA_ERROR = 106004,		//膜拜出错
	SUB_G_WORSHIP_BAG_FULL = 106005,		//背包满
	SUB_G_WORSHIP_NO_DIAMOND = 106006,		//钻石不足
	SUB_G_WORSHIP_NO_VIPTIME = 106007,		//免费次数不足
	SUB_G_WORSHIP_COUNT_UPDATE = 106008,	//免费膜拜次数更新

	//客户反馈消息
	SUB_G_CUSTOMER_FEEDBACK = 107001,			//客户反馈信息
	SUB_G_CUSTOMER_FEEDBACK_SUC = 107002,		//客户反馈信息

	//副本扫荡
	SUB_G_RAIDS_RECORD = 108001,			//扫荡记录
	SUB_G_DUPLICATE_RAIDS = 108002,			//副本扫荡
	SUB_G_RAIDS_SPEED = 108003,				//扫荡加速
	SUB_G_REQUEST_REWARD = 108004,			//扫荡结算
	SUG_G_RAIDS_FAIL = 108005,				//扫荡失败
	SUB_G_RAIDS_SUC = 108006,				//扫荡成功
	SUB_G_RAIDS_REWARD = 108007,			//扫荡奖励
	SUB_G_RAIDS_SPEED_INFO = 108008,		//直接体现扫荡信息
	SUB_G_RAIDS_SPEED_DIAMOD = 108009,		//扫荡加速，直接体现
	
	//好友消息
	SUB_G_FRIEND_REQUEST = 109001,			//请求好友
	SUB_G_FRIEND_NO_FOUND = 109002,			//未找到好友
	SUB_G_FRIEND_ACCEPT = 109003,			//接受好友邀请
	SUB_G_FRIEND_ACCEPT_EX = 109004,		//接受好友邀请（原来是陌生人）
	SUB_G_FRIEND_REJECT = 109005,			//拒绝好友请求
	SUB_G_FRIEND_DELETE = 109006,			//删除好友
	SUB_G_FRIEND_BLACK = 109007,			//加入黑名单
	SUB_G_FRIEND_BLACK_DELETE = 109008,		//移除黑名单
	SUB_G_FRIEND_PUSH = 109009,				//推送好友消息
	SUB_G_FRIEND_LINE = 109010,				//好友上线通知
	SUB_G_FRIEND_LIMIT = 109011,			//达到好友上限
	SUB_G_FRIEND_BLACK_LIMIT = 109012,		//达到黑名单上限
	SUB_G_FRIEND_REQUEST_S = 109013,		//请求发送
	SUB_G_FRIEND_ACCEPT_S = 109014,			//已经接受过
	SUB_G_FRIEND_REJECT_S = 109015,			//已经拒绝过
	SUB_G_FRIEND_DELETE_S = 109016,			//已经删除过

	//全区资源点命令
	SUB_G_RESSPOT_SCENCE_INFO = 110000,			//场景信息
	SUB_G_RESSPOT_SCENCE_APPLE = 110001,		//进入全区场景
	SUB_G_RESSPOT_OCCUPY_APPLY = 110002,		//申请占领
	SUB_G_RESSPOT_OCCUPY_APPLY_SUC = 110003,	//申请占领成功
	SUB_G_RESSPOT_OCCUPY_APPLY_FALSE = 110004,	//申请占领失败
	SUB_G_RESSPOT_OCCUPY_CHANGE = 110005,		//资源点占领类型改变
	SUB_G_RESSPOT_OCCUPY_APPLY_SUC_POST = 110006,//申请占领成功（通知）
	SUB_G_RESSPOT_PRODUCT_APPLY = 110015,		//资源点征收
	SUB_G_RESSPOT_PRODUCT_INFO = 110017,		//生产剩余时间信息
	SUB_G_RESSPOT_PROTECT_TIMEOUT = 110018,		//保护时间结束
	SUB_G_RESSPOT_DEPEND_APPLY = 110019,		//请求采集开始
	SUB_G_RESSPOT_DEPEND_APPLY_SUC = 110030,	//收到采集开始
	SUB_G_RESSPOT_HARVEST_APPLY = 110031,		//请求采集结束
	SUB_G_RESSPOT_HARVEST_APPLY_SUC = 110032,	//收到采集结束
	SUB_G_RESSPOT_HARVEST_APPLY_LOST = 110033,	//餐数错误
	SUB_G_RESSPOT_SCENE_OPEN = 110034,			//全区场景开启
	SUB_G_RESSPOT_OCCUPY_LOST = 110044,			//资源点失去
	SUB_G_RESSPOT_PROTECT_TIMEOUT_POST = 110045,//资源点保护时间到期
	SUB_G_RESSPOT_DEPEND_APPLY_SUC_POST = 110116,//采集开始广播
	SUB_G_RESSPOT_PRODUCT_APPLY_SUC = 110117,	//地主获得进贡奖励

	SUB_G_RESSPOT_GIVEUP_APPLY = 110119,		//放弃地段
	SUB_G_RESSPOT_GIVEUP_APPLY_SUC = 110120,	//放弃地段成功
	SUB_G_RESSPOT_GIVEUP_APPLY_FAIL = 110121,	//放弃地段失败
	SUB_G_RESSPOT_GIVEUP_APPLY_SUC_POST = 110122,//有人放弃资源点，这块地段变为无人占领
	/// <summary>
	/// This one code covers two conditions: the spot does not exist, or it has no slave.
	/// </summary>
	SUB_G_RESSPOT_PRODUCT_APPLY_LOST = 110123,	//进贡请求资源点不存在或着没有奴隶
	SUB_G_RESSPOT_DEPEND_APPLY_FAIL = 110124,	//资源点失去,采集失败
	SUB_G_RESSPOT_SCENCE_EXIT		  = 110130,		//退出终极领地
	SUB_G_RESSPOT_SCENCE_EXIT_SUC	  = 110131,		//成功退出终极领地

	SUB_G_RESSPOT_ACTIVE_OPEN		  = 110140,		//资源战斗活动开启
	SUB_G_RESSPOT_ACTIVE_CLOSE		  = 110141,		//资源战斗活动结束


	//组队关卡
	SUB_G_TEAMDUPLICATE_CREATEROOM = 111001,		//创建房间
	SUB_G_TEAMDUPLICATE_ADDROOM	   = 111002,		//加入房间
	SUB_G_TEAMDUPLICATE_FASTADDROOM = 111003,		//快速加入房间
	SUB_G_TEAMDUPLICATE_POS		   = 111004,		//位置
	SUB_G_TEAMDUPLICATE_READY	   = 111005,		//准备
	SUB_G_TEAMDUPLICATE_BEGIN	   = 111006,		//开始
	SUB_G_TEAMDUPLICATE_CHANGEROOMINFO = 111007,	//修改房间信息
	SUB_G_TEAMDUPLICATE_INVITEPLAYER   = 111008,	//邀请玩家好友
    SUB_G_TEAMDUPLICATE_AUTOMATCH = 111010,			//自动匹配
    SUB_G_TEAMDUPLICATE_LEAVE = 111011,				//离开房间
    SUB_G_TEAMDUPLICATE_ENTER = 111012,				//进入战斗场景
    SUB_G_TEAMDUPLICATE_CREATEINFO   = 111013,	//创建房间广播
    SUB_G_TEAMDUPLICATE_ADDINFO = 111014,		//加入房间广播
    SUB_G_TEAMDUPLICATE_ROOMINFO = 111015,		//房间信息广播
	SUB_G_TEAMDUPLICATE_BEGININFO = 111018,		//开始广播
	SUB_G_TEAMDUPLICATE_CHANGEINFO = 111019,	//改变信息广播
	SUB_G_TEAMDUPLICATE_INVITEINFO = 111020,	//邀请好友广播
	SUB_G_TEAMDUPLICATE_REFUSE	   = 111021 ,       //拒绝好友加入
    SUB_G_TEAMDUPLICATE_LEAVEINFO = 111022,     //离开房间广播
    SUB_G_TEAMDUPLICATE_ROOMLIST = 111023,		//房间列表信息
    SUB_G_TEAMDUPLICATE_UPDATROOMINFO = 111024,	//更新房间一个信息
    SUB_G_TEAMDUPLICATE_POSINFO = 111025,		//位置改变
    SUB_G_TEAMDUPLICATE_DATAERROR = 111026,		//数据错误
    SUB_G_TEAMDUPLICATE_UPDATROOM = 111027,		//更新房间信息
    SUB_G_TEAMDUPLICATE_CLEAR = 111028,			//清理房间
    SUB_G_TEAMDUPLICATE_AUTOMATCHFAIL   = 111029,	//开始失败
    SUB_G_TEAMDUPLICATE_FIGHTINGTIMES = 111030,		//组队副本剩余次数


	
	//战队消息
	SUB_G_FIGHTTEAM_CREATE = 120001,			//创建战队
	SUB_G_FIGHTTEAM_CREATE_SUC = 120002,		//创建战队成功
	SUB_G_FIGHTTEAM_CREATE_FAIL = 120003,		//创建战队失败
	SUB_G_FIGHTTEAM_REQUEST = 120004,			//请求加入战队
	SUB_G_FIGHTTEAM_REQUEST_S = 120005,			//加入战队请求成功
	SUB_G_FIGHTTEAM_REQUEST_FAIL = 120006,		//加入战队失败
	SUB_G_FIGHTTEAM_AGREE = 120007,				//同意加入战队
	SUB_G_FIGHTTEAM_AGREE_S = 120008,			//同意加入战队请求成功
	SUB_G_FIGHTTEAM_AGREE_FAIL = 120009,		//同意加入战队失败
	SUB_G_FIGHTTEAM_DISAGREE = 120010,			//拒绝加入战队
	SUB_G_FIGHTTEAM_DISAGREE_S = 120011,		//拒绝加入战队请求成功
	SUB_G_FIGHTTEAM_INVITE = 120012,			//邀请加入战队
	SUB_G_FIGHTTEAM_INVITE_S = 120013,			//邀请加入战队成功
	SUB_G_FIGHTTEAM_INVITE_FAIL = 120014,		//邀请加入战队失败
	SUB_G_FIGHTTEAM_ACCEPT = 120015,			//接受加入战队
	SUB_G_FIGHTTEAM_ACCEPT_S = 120016,			//接受加入战队成功
	SUB_G_FIGHTTEAM_ACCEPT_FAIL = 120017,		//接受加入战队失败
	SUB_G_FIGHTTEAM_REJECT = 120018,			//拒绝加入战队
	SUB_G_FIGHTTEAM_REJECT_S = 120019,			//拒绝加入战队成功
	SUB_G_FIGHTTEAM_CONTRIBUTE = 120020,		//申请捐献
	SUB_G_FIGHTTEAM_CONTRIBUTE_S = 120021,		//申请捐献成功
	SUB_G_FIGHTTEAM_TRANSFER = 120022,			//转让团长
	SUB_G_FIGHTTEAM_TRANSFER_S = 120023,		//转让团长成功
	SUB_G_FIGHTTEAM_QUIT= 120024,				//退出战队
	SUB_G_FIGHTTEAM_QUIT_S = 120025,			//退出战队成功
	SUB_G_FIGHTTEAM_ELITE = 120026,				//提升为精英
	SUB_G_FIGHTTEAM_ELITE_S = 120027,			//提升为精英成功
	SUB_G_FIGHTTEAM_SET_DESC = 120028,			//请求设置宣言
	SUB_G_FIGHTTEAM_SET_DESC_S = 120029,		//设置宣言成功
	SUB_G_FIGHTTEAM_BASE = 120030,				//战队基础信息
	SUB_G_FIGHTTEAM_MEMBER = 120031,			//队员基础信息
	SUB_G_FIGHTTEAM_SEARCH = 120032,			//推荐查找
	SUB_G_FIGHTTEAM_RECRUIT = 120033,			//申请招募
	SUB_G_FIGHTTEAM_LOOKRECRUIT = 120034,		//查看招募列表
	SUB_G_FIGHTTEAM_DISBAND = 120035,			//解散战队
	SUB_G_FIGHTTEAM_LOOKEVENT = 120036,			//查看战队事件
	SUB_G_FIGHTTEAM_MEMBER_ADD = 120037,		//队员增加
	SUB_G_FIGHTTEAM_MEMBER_DEL = 120038,		//队员（退出）
	SUB_G_FIGHTTEAM_MEMBER_FIRE = 120039,		//合并驱逐
	SUB_G_FIGHTTEAM_ELITE_FAIL = 120040,		//提升失败
	SUB_G_FIGHTTEAM_CONTRIBUTE_FAIL = 120041,	//捐献失败
	SUB_G_FIGHTTEAM_LIST = 120042,				//战队列表
	SUB_G_FIGHTTEAM_REQ_LIST = 120043,			//请求战队列表
	SUB_G_FIGHTTEAM_INVITE_LIST = 120044,		//被邀请战队列表
	SUB_G_FIGHTTEAM_PLAY_LIST = 120045,			//战队成员列表
	SUB_G_FIGHTTEAM_RECRUIT_FAIL = 120046,		//发送招募失败
	SUB_G_FIGHTTEAM_DISBAND_S = 120047,			//解散战队请求成功
	SUB_G_FIGHTTEAM_LOOKFIGHT = 120048,			//查看战队战斗
	SUB_G_FIGHTTEAM_RESREWARD = 120049,			//资源占领奖励
	SUB_G_FIGHTTEAM_LOOKEVENT_S = 120050,		//查看事件成功
	SUB_G_FIGHTTEAM_LOOKFIGHT_FAIL = 120051,	//查看战斗录像失败
	SUB_G_FIGHTTEAM_MEMBER_FIRE_FAIL = 120052,	//驱逐失败
	SUB_G_FIGHTTEAM_GUARD = 120053,				//战队等级守护
	SUB_G_FIGHTTEAM_MEMBER_REF = 120054,		//战队成员刷新
	SUB_G_FIGHTTEAM_MEMBER_LINE = 120055,		//上线通知
	SUB_G_FIGHTTEAM_RECRUIT_SURE = 120056,		//是否申请建立招募
	SUB_G_FIGHTTEAM_UP_GRADE = 120057,			//请求提升建筑
	SUB_G_FIGHTTEAM_UP_GRADE_RETURN = 120058,	//提升返回
	SUB_G_FIGHTTEAM_SCIENCE_UP_GRADE = 120059,	//请求提升科技
	SUB_G_FIGHTTEAM_SCIENCE_UP_GRADE_RETURN = 120060,	//请求提升科技返回
	SUB_G_FIGHTTEAM_SUMMON_BOSS = 120061,		//请求挑战精英
	SUB_G_FIGHTTEAM_SUMMON_BOSS_INFO = 120062,	//返回挑战精英
	SUB_G_FIGHTTEAM_HELP_SUMMON = 120063,		//请求帮助挑战精英
	SUB_G_FIGHTTEAM_HELP_SUMMON_INFO = 120064,	//返回帮助挑战精英
	SUB_G_FIGHTTEAM_SUMMON_REWARD = 120065,		//请求挑战精英奖励
	SUB_G_FIGHTTEAM_SUMMON_REWARD_INFO = 120066,	//返回挑战精英奖励
	SUB_G_FIGHTTEAM_UPDATA_SUMMON = 120067,		//返回刷新召唤精英信息
	SUB_G_FIGHTTEAM_HELP_SUMMON_LEAVE = 120068,	//活动结束解除申请
	SUB_G_FIGHTTEAM_SUMMON_FIGHTING = 120069,	//精英战斗
	SUB_G_FIGHTTEAM_SUMMON_FIGHTING_INFO = 120070,	//精英战斗信息
	SUB_G_FIGHTTEAM_UP_GRADE_SUC = 120071,			//请求提升建筑成功
	SUB_G_FIGHTTEAM_SCIENCE_UP_GRADE_SUC = 120072,	//请求提升科技成功
	SUB_G_FIGHTTEAM_SUMMON_REWARD_FAIL = 120073,	//请求挑战精英奖励失败
	SUB_G_FIGHTTEAM_SCIENCE_INFO = 120074,			//战队科技信息
	SUB_G_FIGHTTEAM_TOWER_MAXCPID = 120075,			//战队镇妖塔当前层
	SUB_G_FIGHTTEAM_SUMMON_REWARD_ITEM = 120076,	//集体更新领奖列表
	SUB_G_FIGHTTEAM_CLEAR = 120077,					////活动开始打扫mark
	SUB_G_FIGHTTEAM_SUMMON_INVIT = 120078,			//请求战队邀请
	/// <summary>
	/// FIGHTTRAM in this name is spelled as it stands. It is the last code of the 120xxx block.
	/// </summary>
	SUB_G_FIGHTTRAM_CS_FAIL = 120079,				//客户端提示，活动开始中，更新mark等失败
	
	//排行榜消息
	SUB_G_TOP_RANKING = 130001,					//请求排行榜信息（玩家级别）
	SUB_G_TOP_GRADE = 130002,					//请求排行榜信息（等级排行）
	SUB_G_TOP_FIGHTINGPOWER = 130003,			//请求排行榜信息（战斗力排行）
	SUB_G_TOP_FIGHTINGTEAM = 130004,			//请求排行榜信息（战队排行）
	SUB_G_TOP_CONTINUOUS_WIN = 130005,			//请求排行榜信息（终极领地）
	SUB_G_TOP_RANKING_INFO = 130006,			//发送排行榜信息（玩家级别）
	SUB_G_TOP_GRADE_INFO = 130007,				//发送排行榜信息（等级排行）
	SUB_G_TOP_FIGHTINGPOWER_INFO = 130008,		//发送排行榜信息（战斗力排行）
	SUB_G_TOP_FIGHTINGTEAM_INFO = 130009,		//发送排行榜信息（战队排行）
	SUB_G_TOP_CONTINUOUS_WIN_INFO = 130010,		//发送排行榜信息（终极领地）
	SUB_G_TOP_VIEW_USER = 130011,				//请求玩家详细信息
	SUB_G_TOP_VIEW_USER_INFO = 130012,			//发送玩家详细信息
	/// <summary>
	/// The flag ranking breaks that +5 pairing: its reply is 130014, next to the request.
	/// </summary>
	SUB_G_TOP_FIGHTINGFLAG = 130013,			//请求排行榜信息（战旗排行）
	SUB_G_TOP_FIGHTINGFLAG_INFO = 130014,		//发送排行榜信息（战旗排行）
	SUB_G_RANKINGLIST_INFO = 130015,			//排行榜信息
	SUB_G_TOP_CHALLENGE = 130016,				//排行榜挑战界面发送
	SUB_G_TOP_FIGHTING = 130017,				//排行榜挑战
	SUB_G_TOP_RETURN_FAIL = 130018,				//排行榜错误提示返回

	
	//镇妖塔命令
	SUB_G_ELEMENT_TOWER_SCENCE_INFO = 140001,			//镇妖塔所有数据
	SUB_G_ELEMENT_TOWER_SCENCE_APPLY = 140002,			//进入镇妖塔
	SUB_G_ELEMENT_TOWER_FLOOR_CHANGE = 140003,			//改变层数返回消息
	SUB_G_ELEMENT_TOWER_OCCUPY_APPLY = 140004,			//请求占领
	SUB_G_ELEMENT_TOWER_OCCUPY_LOSE = 140005,				//占领失效
	SUB_G_ELEMENT_TOWER_OCCUPY_SUC = 140006,				//占领成功，广播所有人（即占领的时候,非我类客户端收到）
	SUB_G_ELEMENT_TOWER_FOCUSOCCUPY_COST = 140007,		//强制占领，也有占领的情形
	SUB_G_ELEMENT_TOWER_FLOOR_GIVEUP_APPLY = 140008,		//放弃之前的楼层（请求）
	SUB_G_ELEMENT_TOWER_EXIT_APPLY = 140009,				//退出镇妖塔
	SUB_G_ELEMENT_TOWER_HELP_APPLY = 140010,				//求助玩家
	SUB_G_ELEMENT_TOWER_HELP_FAIL = 140011,				//求助通知玩家，客户端显示的时候，同部分
	SUB_G_ELEMENT_TOWER_HELP_SUC = 140012,				//求助玩家成功
	SUB_G_ELEMENT_TOWER_FRIEND_HELP = 140013,				//求助玩家成功后，通知我的好友（镇妖塔里的）
	SUB_G_ELEMENT_TOWER_EXIT_SUC = 140014,				//退出镇妖塔成功（广播他人）
	SUB_G_ELEMENT_TOWER_EVENT_ADD = 140015,				//收到事件
	SUB_G_ELEMENT_TOWER_LOOK_FIGHTING = 140016,			//查看战斗
	SUB_G_ELEMENT_TOWER_LOOK_FAIL = 140017,				//查看战斗失败
	/// <summary>
	/// This code uses the protocol of SUB_G_EVENT (41200) for its payload.
	/// </summary>
	SUB_G_ELEMENT_TOWER_EVENT_INFO = 140018,				//查看事件	（使用的协议为：41200）
	SUB_G_ELEMENT_TOWER_HELP_INFO = 140019,				//获得反馈信息，成功后，再次请求信息，续发小伙伴命令，仿照塔内）
	//镇妖塔关卡命令
	SUB_G_TOWER_DATA_INFO = 140101,						//镇妖塔数据信息
	SUB_G_TOWER_DATA_UPDATE = 140102,					//镇妖塔数据更新
	SUB_G_TOWER_PASS_APPLY = 140103,					//镇妖塔挑战
	SUB_G_TOWER_PASS_APPLY_SUC = 140104,				//镇妖塔挑战成功
	SUB_G_TOWER_PASS_APPLY_FAIL = 140105,				//镇妖塔挑战失败
	SUB_G_TOWER_PASS_SUC = 140106,						//镇妖塔挑战胜利
	SUB_G_TOWER_RAIDS = 140107,							//镇妖塔扫荡
	SUB_G_TOWER_RAIDS_SUC = 140108,						//镇妖塔扫荡成功
	SUB_G_TOWER_RAIDS_FAIL = 140109,					//镇妖塔扫荡失败
	SUB_G_TOWER_GET_TREASURE = 140110,					//获得镇妖塔魔晶宝箱
	SUB_G_TOWER_USE_TREASURE = 140111,					//开启魔晶宝箱
	SUB_G_TOWER_USE_TREASURE_SUC = 140112,				//开启魔晶宝箱成功
	SUB_G_TOWER_USE_TREASURE_FAIL = 140113,				//开启魔晶宝箱失败
	SUB_G_TOWER_TREASURE_ABANDON = 140114,				//放弃宝箱
	SUB_G_TOWER_SLOTAWARD_INFO = 140115,				//镇妖塔槽位信息
	SUB_G_TOWER_SLOTAWARD_UPDATE = 140116,				//镇妖塔槽位更新
	SUB_G_TOWER_SLOTAWARD_GET = 140117,					//镇妖塔领取申请
	SUB_G_TOWER_SLOTAWARD_SUC = 140118,					//镇妖塔领取成功
	SUB_G_TOWER_SLOTAWARD_FAIL = 140119,				//镇妖塔领取失败
	SUB_G_TOWER_MSG_INFO = 140120,						//镇妖塔同伙信息
	SUB_G_TOWER_MSG_READ = 140121,						//镇妖塔信息阅读
	SUB_G_TOWER_LOOK_FIGHT = 140122,					//镇妖塔成员战斗查看
	SUB_G_TOWER_LOOK_FIGHT_NO = 140123,					//镇妖塔没有成员战斗
	SUB_G_TOWER_FIGHT_INFO = 140124,					//镇妖塔成员战斗数据
	SUB_G_TOWER_FIGHT_ADD = 140125,						//镇妖塔成员战斗广播接收
	SUB_G_TOWER_TREASURE_ABANDON_FAIL = 140126,			//放弃宝箱失败
	SUB_G_TOWER_TREASURE_ABANDON_SUC = 140127,			//放弃宝箱成功
	SUB_G_TOWER_DATA_REFRESH = 140128,					//刷新镇妖塔数据
	SUB_G_TOWER_FRIEND_OCCUPY_SLOT = 140129,			//好友占据某一塔


	//世界BOSS命令
	SUB_G_WORLD_BOSS_INFO_UPDATE = 150001,			//世界boss信息更新
	SUB_G_WORLD_BOSS_JOIN_ACTIVE = 150002,			//申请加入活动
	SUB_G_WORLD_BOSS_JOIN_ACTIVE_SUC = 150003,		//加入活动成功
	SUB_G_WORLD_BOSS_JOIN_ACTIVE_FAIL = 150004,		//加入活动失败
	SUB_G_WORLD_BOSS_ENCOURAGE = 150005,			//申请鼓舞
	SUB_G_WORLD_BOSS_ENCOURAGE_SUC = 150006,		//鼓舞成功
	SUB_G_WORLD_BOSS_ENCOURAGE_FAIL = 150007,		//鼓舞失败
	SUB_G_WORLD_BOSS_BATTLE = 150008,				//申请挑战
	SUB_G_WORLD_BOSS_BATTLE_SUC = 150009,			//挑战成功
	SUB_G_WORLD_BOSS_BATTLE_FAIL = 150010,			//挑战失败
	SUB_G_WORLD_BOSS_REWARD = 150011,				//申请领取奖励
	SUB_G_WORLD_BOSS_REWARD_SUC = 150012,			//领取奖励成功
	SUB_G_WORLD_BOSS_REWARD_FAIL = 150013,			//领取奖励失败
	SUB_G_WORLD_BOSS_REVIVE = 150014,				//世界BOSS活动复活
	SUB_G_WORLD_BOSS_ENCOURAGE_COOL = 150015,		//世界BOSS鼓舞CD
	SUB_G_WORLD_BOSS_CURR_INFO = 150016,			//申请领奖期间战斗信息
	SUB_G_WORLD_BOSS_EXIT_ACTIVE = 150017,			//世界BOSS退出活动
	SUB_G_WORLD_BOSS_DIE = 150018,					//死亡
	SUB_G_WORLD_BOSS_RECORD = 150019,				//领奖期攻击历史
	SUB_G_WORLD_BOSS_ACTIVE_OPEN = 150020,			//活动开启
	SUB_G_WORLD_BOSS_ACTIVE_CLOSE = 150021,			//活动结束
	SUB_G_WORLD_BOSS_BUFF = 150022,					//buff
	SUB_G_WORLD_BOSS_FIGHTINGINFO = 150023,			//战斗结算信息

	//荧光海战命令
	SUB_G_CROSS_SERVER_BASEINFO = 160001,			//玩家报名信息 
	
	SUB_G_SCHEDULE_REVIEW	= 160002,				//预选赛日程信息
	
	SUB_G_CS_REWARD_INFO = 160003,					//领奖结算信息


	/// <summary>
	/// This failure is expected when the client's copy of the reward data is stale.
	/// </summary>
	SUB_G_CS_REWARD_FAIL = 160004,					//领奖失败，主要是客户端数据未及时进行更新
	SUB_G_CS_SEAT_FIGHT_INFO = 160005,				//席位战战斗结果信息
	SUB_G_CS_FIGHT_RECORD = 160006,					//战斗记录
	SUB_G_CS_FINAL_EIGHT = 160007,					//决赛8强
	SUB_G_CS_SUPPORT_FAIL = 160008,					//助威击败
	SUB_G_CS_POP_TOP_INFO = 160009,					//弹出排行榜
	SUB_G_CS_READY_INFO = 160010,					//准备对战阵容信息
	SUB_G_CS_INSPIRE_INFO = 160011,					//鼓舞信息
	SUB_G_CS_INSPIRE_FAIL = 160012,					//鼓舞失败
	SUB_G_CS_ACTIVE_END = 160013,					//活动结束
	SUB_G_CS_SEAT_FIGHT_READY = 160014,				//席位战准备
	SUB_G_SCHEDULE_REVIEW_APPLY = 160015,			//看日程表
	SUB_G_CS_REWARD_APPLY = 160016,					//请求领奖
	SUB_G_CS_LOOK_ACTIVE = 160017,					//玩家进入界面同步活动状态
	SUB_G_CS_SUPPORT_APPLY = 160018,				//请求助威
	SUB_G_CS_POP_TOP_APPLY = 160019,				//请求弹出某一组排行信息
	SUB_G_CS_READY_INFO_APPLY = 160020,					//请求排行榜参赛信息
	SUB_G_CS_INSPIRE_APPLY = 160021,					//请求鼓舞
	SUB_G_CS_SEAT_BEFOR_APPLY = 160022,					//请求席位战数据
	SUB_G_CS_SUPPORT_SUC = 160023,					//助威成功
	SUB_G_CS_LOOK_FIGHT_RECORD = 160024,				//查看某一场对战
	SUB_G_CS_UPDATE_USER_DATA = 160025,					//发送战力或者等级
	SUB_G_CS_UPDATE_USER_SUC = 160026,					//发送战力或者等级成功
	SUB_G_CS_SEAT_FIGHT_RETURN = 160027,				//席位战战斗界面
	SUB_G_CS_FIGHTIN = 160028,							//荧光海战战斗结果
	SUB_G_CS_SEAT_FIGHT_APPLY = 160029,					//挑战玩家
	SUB_G_CS_SEAT_FIGHT_SYN_POS = 160030,				//挑战玩家位置
	SUB_G_CS_LOOK_FIGHT_FAIL = 160031,					//查看战斗失败
	SUB_G_CS_REWARD = 160032,							//通知领奖

	//称号命令
	SUB_G_ACTIVE_TITLE = 170000,				//激活称号
	SUB_G_TITLE_USE = 170001,					//使用称号
	SUB_G_TITLE_USE_SUC = 170002,				//使用称号成功
	SUB_G_TITLE_USE_FAIL = 170003,				//使用称号失败
	SUB_G_TITLE_TO_TIME = 170004,				//叫称号到期

		//骰子随机事件
	SUB_G_THROW_DICE = 180000,					//投骰子
	SUB_G_THROW_SUC = 180001,					//投骰子成功
	SUB_G_THROW_FAIL = 180002,					//投骰子失败
	SUB_G_FIGHT_EVENT = 180003,					//战斗抽取事件
	SUB_G_COMPLETE_IMMEDIATELY = 180004,		//立即达到
	SUB_G_FIGHT_EVENT_SUC = 180005,				//战斗抽取事件成功
	SUB_G_FIGHT_EVENT_FAIL = 180006,			//战斗抽取事件失败
	SUB_G_GIVEUP_EVENT = 180009,				//放弃该事件
	SUB_G_GET_CHEST = 180010,					//诺亚方舟宝箱
	SUB_G_GET_CHEST_SUC = 180011,				//诺亚方舟宝箱成功
	SUB_G_GET_CHEST_FAIL = 180012,				//诺亚方舟宝箱失败
	SUB_G_GIVE_THROW_TIMES = 180013,			// 赠送投骰子次数
	SUB_G_GIVE_TIMES_FAIL = 180014,				//赠送投骰子次数失败
	SUB_G_UPDATE_THROW_TIMES = 180015,			// 更新投骰子次数	
	SUB_G_UPDATE_SCORE = 180016,				//更新评分
	SUB_G_ISLAND_FIGHTRECORD = 180017,			//战斗记录
	/// <summary>
	/// Despite the _SUC name, this code is described as telling the server a reward can be claimed.
	/// </summary>
	SUB_G_GIVE_TIMES_SUC = 180018,				//告诉服务器可以领奖
	SUB_G_UPDATE_TASK_TIMES = 180019,			// 更新次数，服务器->客户端

}
