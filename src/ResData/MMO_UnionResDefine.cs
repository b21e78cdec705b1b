/*
 * Declares integer enums in the ResData namespace that name the numeric keys and category codes
 * used for union features: one large table of constant-value IDs and many small sets of type
 * codes. The file has no methods and no state. Every member is given an explicit number, so moving
 * a line changes no value, but editing a number changes what any integer cast to that enum means.
 * Each enum is numbered on its own: a name that appears in two enums usually carries a different
 * number in each, so one enum must never be converted to another by casting.
 */
namespace ResData
{
    /// <summary>
    /// Keys run from 1 to 242 with two holes, 3 and 53. Casting either hole to this type gives a
    /// value with no name, and Enum.IsDefined returns false for it. Zero is not a member, so
    /// default(RES_UNION_CONSTANT_VALUE_ID) is unnamed as well.
    /// </summary>
    public enum RES_UNION_CONSTANT_VALUE_ID
    {
        RES_UNION_CONSTANT_CREATE_COST = 1,
        RES_UNION_CONSTANT_CREATE_LEVEL_LIMIT = 2,
        RES_UNION_CONSTANT_SPEC_TEXT_STAGE_ID = 4,
        RES_UNION_CONSTANT_MAX_MAIL_LENGTH = 5,
        RES_UNION_CONSTANT_MAX_NOTICE_LENGTH = 6,
        /// <summary>
        /// The LEVEL_LIMIT triple sits at 7, 8, 9 and the BATTLE_LIMIT triple repeats the same MIN,
        /// MAX, INV order at 10, 11, 12, so each BATTLE key is its LEVEL key plus 3.
        /// </summary>
        RES_UNION_CONSTANT_LEVEL_LIMIT_MIN = 7,
        RES_UNION_CONSTANT_LEVEL_LIMIT_MAX = 8,
        RES_UNION_CONSTANT_LEVEL_LIMIT_INV = 9,
        RES_UNION_CONSTANT_BATTLE_LIMIT_MIN = 10,
        RES_UNION_CONSTANT_BATTLE_LIMIT_MAX = 11,
        RES_UNION_CONSTANT_BATTLE_LIMIT_INV = 12,
        RES_UNION_CONSTANT_HALL_COLLIS_DISTANCE = 13,
        RES_UNION_CONSTANT_HALL_MOVE_VELOCITY = 14,
        RES_UNION_CONSTANT_Y_SPEED_FACTOR = 15,
        RES_UNION_CONSTANT_HALL_MOVE_PREDICT_TIME = 16,
        RES_UNION_CONSTANT_HALL_MOVE_INTERVAL = 17,
        RES_UNION_CONSTANT_HALL_MAX_DELAY_TIME = 18,
        RES_UNION_CONSTANT_DUNGEON_LEVEL_LIMIT = 19,
        RES_UNION_CONSTANT_DUNGEON_OPEN_DAY = 20,
        RES_UNION_CONSTANT_DUNGEON_OPEN_TIME = 21,
        RES_UNION_CONSTANT_DUNGEON_BATTLE_COUNT = 22,
        RES_UNION_CONSTANT_ROUND_LIMIT = 23,
        RES_UNION_CONSTANT_SEND_REDBAG_TIMES = 24,
        RES_UNION_CONSTANT_REDBAG_REFRESH_TIME = 25,
        RES_UNION_CONSTANT_GODSOURCE_ITEMID = 26,
        RES_UNION_CONSTANT_TEMP_UNION_LEVEL_MIN = 27,
        RES_UNION_CONSTANT_TEMP_UNION_LEVEL_MAX = 28,
        RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON1 = 29,
        RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON2 = 30,
        RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON3 = 31,
        RES_UNION_CONSTANT_TEMP_UNION_LIFE_DAY = 32,
        RES_UNION_CONSTANT_TEMP_UNION_GAY_MAX = 33,
        RES_UNION_CONSTANT_NORMAL_UNION_GAY_MAX = 34,
        RES_UNION_CONSTANT_EX_HEART = 35,
        RES_UNION_CONSTANT_GRADUATE_ITEM_ID = 36,
        RES_UNION_CONSTANT_GRADUATE_PENCENT = 37,
        RES_UNION_CONSTANT_GRADUATE_GAY_PERCENT = 38,
        RES_UNION_CONSTANT_GRADUATE_UNION_BASE = 39,
        RES_UNION_CONSTANT_GRADUATE_UNION_FACTOR = 40,
        RES_UNION_CONSTANT_CREATE_UNION_HERO_ID = 41,
        RES_UNION_CONSTANT_UNION_SPECIFY_STAGE_ID = 42,
        RES_UNION_CONSTANT_TEMP_MEMBER_SPECIFY_STAGE_ID = 43,
        RES_UNION_CONSTANT_JOIN_SAME_UNION_CD = 44,
        RES_UNION_CONSTANT_JOIN_MAX_UNION_LIMIT = 45,
        RES_UNION_CONSTANT_LEVEL_REDUCE_INIT_MONEY = 46,
        RES_UNION_CONSTANT_LEVEL_REDUCE_INIT_VITALITY = 47,
        RES_UNION_CONSTANT_SEAL_LEVEL = 48,
        RES_UNION_CONSTANT_SEAL_LEVEL_COUNT = 49,
        RES_UNION_CONSTANT_SEAL_MONEY_ADD_PERCENT = 50,
        RES_UNION_CONSTANT_SEAL_MAINTAIN_REDUCE_PERCENT = 51,
        RES_UNION_CONSTANT_SEAL_MONEYLIMIT_ADD_PERCENT = 52,
        /// <summary>
        /// The previous member is 52 and this one is 54; no member has the number 53.
        /// </summary>
        RES_UNION_CONSTANT_MAX_STAR_WISH_HELP_TIMES = 54,
        RES_UNION_CONSTANT_MAX_CHEST_HELP_TIMES = 55,
        RES_UNION_CONSTANT_MAX_CHEST_OPEN_TIMES = 56,
        /// <summary>
        /// The five star-wish drop IDs (57–61) and the five counts (62–66) list their qualities in
        /// the same order, so a quality's count key is its drop-ID key plus 5, for example white 57
        /// → 62 and special 61 → 66.
        /// </summary>
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_WHITE_DROPID = 57,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_BLUE_DROPID = 58,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_PURPLE_DROPID = 59,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_ORANGE_DROPID = 60,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_SPECIAL_DROPID = 61,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_WHITE_COUNT = 62,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_BLUE_COUNT = 63,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_PURPLE_COUNT = 64,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_ORANGE_COUNT = 65,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_SPECIAL_COUNT = 66,
        /// <summary>
        /// Chest drop IDs 67–71 use the same white, blue, purple, orange, special order as the
        /// star-wish drop IDs at 57–61, so each chest key is the star-wish key of the same quality
        /// plus 10.
        /// </summary>
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_WHITE_DROPID = 67,
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_BLUE_DROPID = 68,
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_PURPLE_DROPID = 69,
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_ORANGE_DROPID = 70,
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_SPECIAL_DROPID = 71,
        RES_UNION_CONSTANT_CHEST_FIRST_DROPID = 72,
        RES_UNION_CONSTANT_CHEST_EX_DROPID = 73,
        RES_UNION_CONSTANT_CHEST_EX_AWARD_TIMES = 74,
        RES_UNION_RESERVE_4 = 75,
        RES_UNION_RESERVE_5 = 76,
        RES_UNION_WAR_DAILY_SPEED_UP_TIME = 77,
        RES_UNION_WAR_DAILY_SPEED_UP_SPEED = 78,
        RES_UNION_RESERVE_3 = 79,
        RES_UNION_WAR_DAILY_SCENE_BATTLE_DAY = 80,
        RES_UNION_WAR_DAILY_SCENE_BATTLE_OPEN_TIME = 81,
        RES_UNION_WAR_DAILY_SCENE_OPEN_SERVER_TIME = 82,
        RES_UNION_WAR_DAILY_SCENE_UNION_LEVEL = 83,
        RES_UNION_WAR_DAILY_SCENE_PLAYER_LEVEL = 84,
        /// <summary>
        /// Keys 85–92 have CONTEST namesakes at 161–168 that are exactly 76 higher, for example
        /// REVIVE_TIME 85 + 76 = CONTEST_PK_REVIVE_TIME 161. The shift stops there: MATCH_DAY at 93
        /// has no counterpart at 169.
        /// </summary>
        RES_UNION_WAR_REVIVE_TIME = 85, // PVP状态下PVE复活时间
        RES_UNION_WAR_WIN_CANT_ATTACK_TIME = 86, // 胜者被攻击保护时间
        RES_UNION_WAR_DAILY_BATTLE_WIN_AWARD = 87, // 胜利一方奖励表ID
        RES_UNION_WAR_DAILY_BATTLE_LOSE_AWARD = 88, // 失败一方奖励表ID
        RES_UNION_WAR_BATTLE_MAX_DISTANCE = 89, // 战斗状态最大距离
        RES_UNION_WAR_BATTLE_FIGHT_ID = 90, // 副本战斗ID
        /// <summary>
        /// This key pairs with CONTEST_COLLECT_RES_INIT_TIME at 169, a shift of 75. The multi-kill,
        /// collect and scale keys at 99–102 pair with 170–173, a shift of 71. No single offset
        /// turns a WAR key into its CONTEST key.
        /// </summary>
        RES_UNION_WAR_SAFETY_ZONE_TIME = 91, // 安全区维持时间
        RES_UNION_WAR_DAILY_BATTLE_TIPS_TIME = 92, // 战斗结束前提示时间
        RES_UNION_WAR_DAILY_MATCH_DAY = 93,//战斗匹配日期
        RES_UNION_WAR_COLLECT_RES_INIT_TIME = 94, // 进入战斗场景一定时间服务器创造资源包
        RES_UNION_WAR_COLLECT_RES_SHOW_TIPS_TIME = 95, // 被采集资源提示时间
        /// <summary>
        /// The three show keys are consecutive, so AWARD_ID_SHOW_n equals 95 + n for n from 1 to 3.
        /// </summary>
        RES_UNION_WAR_AWARD_ID_SHOW_1 = 96, // 奖励显示1
        RES_UNION_WAR_AWARD_ID_SHOW_2 = 97, // 奖励显示2
        RES_UNION_WAR_AWARD_ID_SHOW_3 = 98, // 奖励显示3
        RES_UNION_WAR_MULTI_KILL_START_BUFF_COUNT = 99, // 连续击杀BUFF起始计数
        RES_UNION_WAR_MULTI_KILL_BUFF_ID = 100, // 连续击杀BUFF ID
        RES_UNION_WAR_MAX_COLLECT_TIMES = 101, // 玩家在匹配对战期间采集的最大次数
        RES_UNION_WAR_MAX_SCALE_MUL = 102, // 玩家在匹配对战期间缩放的最大倍数
        /// <summary>
        /// The four welcome-message keys are consecutive, so WELCOME_MSG_n equals 102 + n. For
        /// example, WELCOME_MSG_4 is 106.
        /// </summary>
        RES_UNION_CONSTANT_WELCOME_MSG_1 = 103, // 进入匹配对战战斗场景欢迎语1
        RES_UNION_CONSTANT_WELCOME_MSG_2 = 104, // 进入匹配对战战斗场景欢迎语2
        RES_UNION_CONSTANT_WELCOME_MSG_3 = 105, // 进入匹配对战战斗场景欢迎语3
        RES_UNION_CONSTANT_WELCOME_MSG_4 = 106, // 进入匹配对战战斗场景欢迎语4
        RES_UNION_WAR_DAILY_SCENE_REGION_ID = 107, // 匹配对战日常战斗场景区id
        RES_UNION_WAR_BATTLE_SCENE_REGION_ID = 108, // 匹配对战战斗场景区id
        RES_UNION_WAR_DAILY_SCENE_CREATE_TIME = 109, // 新进入的服务都要创建场景个数
        RES_UNION_MAX_NAME_LEN = 110, // 工会名字长度限制
        /// <summary>
        /// AWARD_ODDS_n equals 110 + n for n from 1 to 3. The separate SP_AWARD_ODDS key is at 130,
        /// outside this run.
        /// </summary>
        RES_UNION_WAR_AWARD_ODDS_1 = 111, // 幸运奖几率1
        RES_UNION_WAR_AWARD_ODDS_2 = 112, // 幸运奖几率2
        RES_UNION_WAR_AWARD_ODDS_3 = 113, // 幸运奖几率3
        RES_UNION_WAR_ENTER_SCENE_NTF_INFO = 114, // 进入游戏默认通知
        RES_UNION_WAR_ENTER_SCENE_NTF_CD = 115, // 进入游戏默认通知cd时间
        /// <summary>
        /// The four chest prop IDs are 115 + n for n from 1 to 4, followed directly by the single
        /// CHEST_PROP_COUNT at 120.
        /// </summary>
        RES_UNION_CONSTANT_CHEST_PROP_ID_1 = 116,
        RES_UNION_CONSTANT_CHEST_PROP_ID_2 = 117,
        RES_UNION_CONSTANT_CHEST_PROP_ID_3 = 118,
        RES_UNION_CONSTANT_CHEST_PROP_ID_4 = 119,
        RES_UNION_CONSTANT_CHEST_PROP_COUNT = 120,
        /// <summary>
        /// Green breaks the layout of the other qualities. In the blocks at 57–66 all drop IDs come
        /// before all counts, but green's star-wish count (121) comes before its drop ID (122), and
        /// the chest green drop ID follows at 123.
        /// </summary>
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_GREEN_COUNT = 121,
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_GREEN_DROPID = 122,
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_GREEN_DROPID = 123,
        RES_UNION_CONSTANT_UNION_WAR_COLLECT_END_AWARD_DROPID = 124, // 工会战采集结束后奖励掉落ID
        RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_3_TIMES_AWARD = 125, // 工会战分享采集3次奖励
        RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_SP_AWARD = 126, // 工会战分享采集特级奖励
        RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_SUPREME_AWARD = 127, // 工会战分享采集超级奖励
        RES_UNION_WAR_MULTI_KILL_TIPS_COUNT = 128, // 连杀通告阈值
        RES_UNION_WAR_MULTI_KILL_END_TIPS_COUNT = 129, // 终结连杀通告阈值
        RES_UNION_WAR_SP_AWARD_ODDS = 130, // 特殊奖几率
        RES_UNION_CONTEST_DESTROY_TIME = 131,
        RES_UNION_CONTEST_HIGH_PLAYER_COUNT = 132,
        RES_UNION_CONTEST_LOW_PLAYER_COUNT = 133,
        RES_UNION_CONSTANT_JOIN_GROUP_AWARD = 134,
        RES_UNION_CONTEST_MAJOR_SCENE_ID = 135,
        RES_UNION_CONTEST_MINOR_SCENE_ID = 136,
        RES_UNION_CONTEST_HIGH_LEVEL_SCENE_ID = 137,
        RES_UNION_CONTEST_BONFIRE_FIRST_TIME = 138,
        RES_UNION_CONTEST_BONFIRE_DROP_ID = 139,
        RES_UNION_CONTEST_BONFIRE_DIS_SEC = 140,
        RES_UNION_CONTEST_RESERVE3 = 141,
        RES_UNION_CONTEST_SEASON_ROUND_NUM = 142,
        RES_UNION_CONTEST_RESERVE4 = 143,
        RES_UNION_CONTEST_UNION_WAR_CHOOSE_CARD_TIME = 144,
        RES_UNION_CONTEST_UNION_LEVEL_NEED = 145,
        RES_UNION_CONTEST_UNION_MEMBER_NUM_NEED = 146,
        RES_UNION_CONTEST_UNION_ARNEA_NUM_TIME = 147,
        RES_UNION_CONTEST_UNION_WAR_SHOW_CARD_TIME = 148,
        RES_UNION_CONTEST_UNION_WAR_END_QUIT_TIME = 149,
        RES_UNION_CONTEST_UNION_WAR_VICTORY_SCORE = 150,
        RES_UNION_CONTEST_UNION_WAR_FAIL_SCORE = 151,
        RES_UNION_CONTEST_UNION_WAR_SCORE_LIMIT = 152,
        RES_UNION_CONTEST_UNION_WAR_TIME_LIMIT = 153,
        RES_UNION_CONTEST_BONFIRE_SECOND_TIME = 154,
        RES_UNION_CONTEST_SCENE_OPEN_DAY = 155,
        RES_UNION_CONTEST_SCENE_OPEN_TIME = 156,
        RES_UNION_CONTEST_PK_OPEN_TIME = 157,
        RES_UNION_CONTEST_ARENA_OPEN_TIME = 158,
        RES_UNION_CONTEST_ARENA_SESSION_COUNT = 159,
        RES_UNION_CONTEST_ARENA_SESSION_INTERVAL = 160,
        RES_UNION_CONTEST_PK_REVIVE_TIME = 161,
        RES_UNION_CONTEST_PK_WIN_CANT_ATTACK_TIME = 162,
        RES_UNION_CONTEST_PK_WIN_AWARD = 163,
        RES_UNION_CONTEST_PK_LOSE_AWARD = 164,
        RES_UNION_CONTEST_PK_MAX_DISTANCE = 165,
        RES_UNION_CONTEST_BATTLE_FIGHT_ID = 166,
        RES_UNION_CONTEST_SAFETY_ZONE_TIME = 167,
        RES_UNION_CONTEST_BATTLE_TIPS_TIME = 168,
        RES_UNION_CONTEST_COLLECT_RES_INIT_TIME = 169,
        RES_UNION_CONTEST_MULTI_KILL_START_BUFF_COUNT = 170,
        RES_UNION_CONTEST_MULTI_KILL_BUFF_ID = 171,
        RES_UNION_CONTEST_MAX_COLLECT_TIMES = 172,
        RES_UNION_CONTEST_MAX_SCALE_MUL = 173,
        RES_UNION_CONTEST_PROGRESS_NOTIFY_INTERVAL = 174,
        RES_UNION_CONTEST_PROGRESS_POINT_DEGREE = 175,
        RES_UNION_CONTEST_PK_SCORE_WITH_COLLECT = 176,
        RES_UNION_CONTEST_PK_SCORE_WITHOUT_COLLECT = 177,
        RES_UNION_CONTEST_WIN_AWARD = 178,
        RES_UNION_CONTEST_LOSE_AWARD = 179,
        RES_UNION_CONTEST_MATCH_OPEN_DAY = 180,
        RES_UNION_CONTEST_MATCH_OPEN_TIME = 181,
        RES_UNION_CONTEST_WIN_NOT_JOIN_AWARD = 182,
        RES_UNION_CONTEST_LOSE_NOT_JOIN_AWARD = 183,
        RES_UNION_CONTEST_RES_REFRESH_PRE_TIME = 184,
        /// <summary>
        /// WAR_AWARD_TIMES_n equals 184 + n for n from 1 to 3, and BATTLE_AWARD_TIMES follows at
        /// 188.
        /// </summary>
        RES_UNION_CONTEST_WAR_AWARD_TIMES_1 = 185,
        RES_UNION_CONTEST_WAR_AWARD_TIMES_2 = 186,
        RES_UNION_CONTEST_WAR_AWARD_TIMES_3 = 187,
        RES_UNION_CONTEST_WAR_BATTLE_AWARD_TIMES = 188,
        RES_UNION_CONTEST_BATTLE_STATE_COLLECT_REFRESH_CD = 189,
        RES_UNION_CONTEST_BATTLE_BUFFER_SWITCH = 190,
        /// <summary>
        /// Mine areas are stored as X, Z, RADIUS triples with a stride of 3, starting with big at
        /// 191, small1 at 194 and small2 at 197. Field k (0 = X, 1 = Z, 2 = RADIUS) of area i (0 =
        /// big) is 191 + 3i + k, so small2's radius is 191 + 6 + 2 = 199. Only X and Z keys exist
        /// for these areas; there is no Y key.
        /// </summary>
        RES_UNION_CONTEST_BIG_MINE_AREA_X = 191,
        RES_UNION_CONTEST_BIG_MINE_AREA_Z = 192,
        RES_UNION_CONTEST_BIG_MINE_AREA_RADIUS = 193,
        RES_UNION_CONTEST_SMALL1_MINE_AREA_X = 194,
        RES_UNION_CONTEST_SMALL1_MINE_AREA_Z = 195,
        RES_UNION_CONTEST_SMALL1_MINE_AREA_RADIUS = 196,
        RES_UNION_CONTEST_SMALL2_MINE_AREA_X = 197,
        RES_UNION_CONTEST_SMALL2_MINE_AREA_Z = 198,
        RES_UNION_CONTEST_SMALL2_MINE_AREA_RADIUS = 199,
        RES_UNION_CONTEST_SPEED_UP_TIME = 200,
        RES_UNION_CONTEST_SPEED_UP_SPEED = 201,
        RES_UNION_CONTEST_SPEED_DOWN_SPEED = 202,
        RES_UNION_CONTEST_SPEED_MISC_SPEED = 203,
        RES_UNION_CONTEST_IMMUNITY_PK_TIME = 204,
        RES_UNION_CONTEST_ACCELERATE_TIME = 205,
        RES_UNION_CONTEST_ACCELERATE_RATE = 206,
        RES_UNION_CONTEST_AWARD_SCORE = 207,
        RES_UNION_CONTEST_AWARD_DROPID = 208,
        /// <summary>
        /// The three accomplishment thresholds are consecutive, so SCORE_ACCOMPLISH_n equals 208 +
        /// n.
        /// </summary>
        RES_UNION_CONTEST_SCORE_ACCOMPLISH_1 = 209, // 工会赛指定阶段玩法完成度1奖励之分数阈值
        RES_UNION_CONTEST_SCORE_ACCOMPLISH_2 = 210,
        RES_UNION_CONTEST_SCORE_ACCOMPLISH_3 = 211,
        RES_UNION_LEADER_BOSS_AWARD_ID = 212,
        RES_UNION_CONTEST_UNION_JOIN_CD_TIME = 213,
        RES_UNION_CONSTANT_RECOMMEND_LEVEL = 214, // 工会推荐等级
        RES_UNION_CONSTANT_HELP_ID = 215, // 仙盟帮助ID
        RES_UNION_CONSTANT_BUILDING_HELP_ID = 216, // 构建帮助ID
        /// <summary>
        /// The five UNIONBOSS timing keys run from 217 to 221: a default start and end pair, an
        /// open start and end pair, and an open duration. DEFAULT_ENDIME is the member's real
        /// spelling and must be written exactly so.
        /// </summary>
        RES_CONSTANT_UNIONBOSS_DEFAULT_STARTTIME = 217,
        RES_CONSTANT_UNIONBOSS_DEFAULT_ENDIME = 218,
        RES_CONSTANT_UNIONBOSS_OPEN_STARTTIME = 219,
        RES_CONSTANT_UNIONBOSS_OPEN_ENDTIME = 220,
        RES_CONSTANT_UNIONBOSS_OPEN_DURATION = 221,
        RES_CONSTANT_UNION_DIRECTOR_OFFLINE_TRANSFER = 222, // 会长离线转让奖励
        RES_CONSTANT_UNION_MONEY_CONVERT_CONTRI_PARAM = 223, // 仙盟币转化功勋参数
        RES_CONSTANT_UNION_CONTEST_INIT_WEEKDAY = 224,
        RES_CONSTANT_UNION_CONTEST_INIT_DAYTIME = 225,
        RES_CONSTANT_UNION_RECRUIT_CD_TIME = 226, // 工会招募CD
        RES_CONSTANT_UNION_WINS_COE = 227,
        RES_CONSTANT_UNION_UNION_BOSS_LEVEL_COE = 228,
        RES_CONSTANT_UNION_UNION_BOSS_FIGHT_COE = 229,
        RES_CONSTANT_UNION_BOSS_MAX_LEVEL = 230,
        RES_SUNDAY_UNION_LEADER_BOSS_AWARD_ID = 231,
        /// <summary>
        /// The five active-point keys run from 232 to 236: parameters a and b first, then the three
        /// bounds in the order low lower, low upper, mid upper.
        /// </summary>
        RES_UNION_ACTIVE_POINT_PARAM_A = 232, // 仙盟活跃占比指数函数常数参数a
        RES_UNION_ACTIVE_POINT_PARAM_B = 233, // 仙盟活跃占比指数函数常数参数b
        RES_UNION_LOW_ACTIVE_POINT_LOWER_BOUND = 234, // 仙盟活跃占比低段区间下界
        RES_UNION_LOW_ACTIVE_POINT_UPPER_BOUND = 235, // 仙盟活跃占比中低段区间上界
        RES_UNION_MID_ACTIVE_POINT_UPPER_BOUND = 236, // 仙盟活跃占比中高段区间上界
        /// <summary>
        /// MERGE keys occupy 237 to 240, and PERPARE is the real spelling in three of those names.
        /// </summary>
        RES_UNION_MERGE_PERPARE_DURATION = 237,
        RES_UNION_MERGE_START_TIME = 238,
        RES_UNION_MERGE_PERPARE_LOCKING_DURATION = 239,
        RES_UNION_MERGE_PERPARE_LOCKING_SERVER_DURATION = 240,
        RES_UNION_CONTEST_MATCH_IGNORE_MAX_ROUND = 241,
        /// <summary>
        /// This is the highest key, 242. C# accepts a new member that reuses a number, but two
        /// names would then share one value and ToString could return either, so a new key needs a
        /// free number such as 3, 53 or anything above 242.
        /// </summary>
        RES_UNION_CONTEST_KICKOFF_MEMBER_LIMIT_PERDAY = 242,
    }

    /// <summary>
    /// Tiers are normal 1, senior 2 and extreme 3, while RES_UNION_LOG_TYPE numbers the matching
    /// entries in reverse: NORMALDONATE 6, SENIORDONATE 5, EXTREMEDONATE 4. The log value is
    /// therefore 7 minus the donate value; senior gives 7 − 2 = 5. Zero names no tier.
    /// </summary>
    public enum RES_UNION_DONATE_TYPE
    {
        RES_UNION_DONATE_TYPE_NORMAL = 1,
        RES_UNION_DONATE_TYPE_SENIOR = 2,
        RES_UNION_DONATE_TYPE_EXTREME = 3,
    }

    /// <summary>
    /// The six dungeon keys run from 1 to 6 with no gap; zero is unnamed.
    /// </summary>
    public enum RES_UNION_DUNGEON_CONSTANT
    {
        RES_UNION_DUNGEON_CONSTANT_CHALLENGE_COUNT = 1,
        RES_UNION_DUNGEON_CONSTANT_RULE = 2,
        RES_UNION_DUNGEON_CONSTANT_DAMAGE_RANK_PARAM = 3,
        RES_UNION_DUNGEON_CONSTANT_OPENTIME = 4,
        RES_UNION_DUNGEON_CONSTANT_CLOSETIME = 5,
        RES_UNION_DUNGEON_CONSTANT_MAX_DAMAGE = 6,
    }

    /// <summary>
    /// Function types run from 1 to 18 with no gap, and RES_UNION_FUNC_NUM is 19, one past the
    /// last. An array of length RES_UNION_FUNC_NUM indexed directly by type has an index 0 that
    /// matches no type, and the number of real types is 19 − 1 = 18. A new type at 19 would share
    /// its number with RES_UNION_FUNC_NUM unless that member is raised.
    /// </summary>
    public enum RES_UNION_FUNC_TYPE
    {
        RES_UNION_FUNC_TYPE_DONATE = 1,// 捐献
        RES_UNION_FUNC_TYPE_DUNGEON = 2,// 公会BOSS
        RES_UNION_FUNC_TYPE_STORE = 3,	//仙盟商店
        RES_UNION_FUNC_TYPE_UNIONBATTLE = 4,// 仙盟战
        RES_UNION_FUNC_TYPE_BASE = 5, // 建筑
        RES_UNION_FUNC_TYPE_BOX = 6, // 宝箱
        RES_UNION_FUNC_TYPE_MONSTER = 7, // 共享野怪
        RES_UNION_FUNC_TYPE_TIMER = 8, // 共享活动倒计时
        RES_UNION_FUNC_TYPE_STARWISH = 9, // 星愿之星
        RES_UNION_FUNC_TYPE_CHEST = 10, // 仙盟卡识
        RES_UNION_FUNC_TYPE_AFKER = 11, // 仙盟摸鱼
        RES_UNION_FUNC_TYPE_SECRETAREA = 12, // 仙盟秘境
        RES_UNION_FUNC_TYPE_WAR = 13, // 仙盟大厅战斗页
        RES_UNION_FUNC_TYPE_BOSS = 14, // 仙盟boss
        RES_UNION_FUNC_TYPE_WEEK_TASK = 15, // 仙盟周计划
        RES_UNION_FUNC_TYPE_WEEK_CONTRIBUTION_AWARD = 16, // 仙盟周结算
        RES_UNION_FUNC_TYPE_UNION_GVG = 17, // GVG
        RES_UNION_FUNC_TYPE_UNION_MERGE = 18, // 跨服合服
        RES_UNION_FUNC_NUM = 19
    }

    /// <summary>
    /// The five limit kinds run from 1 to 5; zero is unnamed.
    /// </summary>
    public enum RES_UNION_LEVELUP_LIMIT_TYPE
    {
        RES_UNION_LEVELUP_LIMIT_UNIONLEVEL = 1,
        RES_UNION_LEVELUP_LIMIT_CAMPLEVEL = 2,
        RES_UNION_LEVELUP_LIMIT_TREASURYLEVEL = 3,
        RES_UNION_LEVELUP_LIMIT_FARMLEVEL = 4,
        RES_UNION_LEVELUP_LIMIT_OTHERBUILDING = 5,
    }

    /// <summary>
    /// Parameter kinds run from 1 to 11 with no gap. They are numbered apart from
    /// RES_UNION_LOG_TYPE: UNIONBOSS_STARTTIME is 11 here, but SET_UNIONBOSS_STARTTIME is 16 there.
    /// </summary>
    public enum RES_UNION_LOG_PARAM_TYPE
    {
        RES_UNION_LOG_PARAM_TYPE_PLAYER1 = 1,
        RES_UNION_LOG_PARAM_TYPE_PLAYER2 = 2,
        RES_UNION_LOG_PARAM_TYPE_CONTRIBUTE = 3,
        RES_UNION_LOG_PARAM_TYPE_EXP = 4,
        RES_UNION_LOG_PARAM_TYPE_TITLE = 5,
        RES_UNION_LOG_PARAM_TYPE_PROPID = 6,
        RES_UNION_LOG_PARAM_TYPE_UNIONDUNGEON_SECTION = 7,
        RES_UNION_LOG_PARAM_TYPE_BUILDINGTYPE = 8,
        RES_UNION_LOG_PARAM_TYPE_BUILDINGLEVEL = 9,
        RES_UNION_LOG_PARAM_TYPE_ADD_UNIONMONEY = 10,
        RES_UNION_LOG_PARAM_TYPE_UNIONBOSS_STARTTIME = 11,
    }

    /// <summary>
    /// Unlike most enums in this namespace, log types start at 0 and run to 18 with no gap. As a
    /// result, default(RES_UNION_LOG_TYPE) is CREATE_UNION, so a log-type field that was never
    /// assigned reads as a union-creation entry rather than an empty value.
    /// </summary>
    public enum RES_UNION_LOG_TYPE
    {
        RES_UNION_LOG_TYPE_CREATE_UNION = 0,
        RES_UNION_LOG_TYPE_JOIN = 1,
        RES_UNION_LOG_TYPE_QUIT = 2,
        RES_UNION_LOG_TYPE_FIRE = 3,
        RES_UNION_LOG_TYPE_EXTREMEDONATE = 4,
        RES_UNION_LOG_TYPE_SENIORDONATE = 5,
        RES_UNION_LOG_TYPE_NORMALDONATE = 6,
        RES_UNION_LOG_TYPE_TEMP_GRADUATE = 7,
        RES_UNION_LOG_TYPE_TEMP_TRANS_TO_NORMAL = 8,
        RES_UNION_LOG_TYPE_APPOINT_DEPUTY = 9,
        RES_UNION_LOG_TYPE_FIRE_DEPUTY = 10,
        RES_UNION_LOG_TYPE_TRANS_DIRECTOR = 11,
        RES_UNION_LOG_TYPE_DUNGEON_SUCC = 12,
        RES_UNION_LOG_TYPE_UNIONDUNGEON_KILLBOSS = 13,
        RES_UNION_LOG_TYPE_UNION_HELP = 14,
        RES_UNION_LOG_TYPE_BUILDING_LEVELUP = 15,
        /// <summary>
        /// SET_UNIONBOSS_STARTTIME, UNIONSHOP_BUYGOODS and BUY_UNIONMONEY are 16, 17 and 18 here
        /// and 24, 25 and 26 in RES_UNION_PERMISSION_TYPE. The difference of 8 holds for these
        /// three only, so a log type cannot be cast into the matching permission.
        /// </summary>
        RES_UNION_LOG_TYPE_SET_UNIONBOSS_STARTTIME = 16,
        RES_UNION_LOG_TYPE_UNIONSHOP_BUYGOODS = 17,
        RES_UNION_LOG_TYPE_BUY_UNIONMONEY = 18,
    }

    // 工会权限
    public enum RES_UNION_PERMISSION_TYPE
    {
        /// <summary>
        /// Permissions start at 0 and run to 30 with no gap, so RES_UNION_PERMISSION_TYPE_MAX = 31
        /// is one past the last and equals the number of real permissions.
        /// default(RES_UNION_PERMISSION_TYPE) is QUIT. Values 0 to 30, taken as bit positions, fit
        /// in a 32-bit signed int without reaching the sign bit.
        /// </summary>
        RES_UNION_PERMISSION_TYPE_QUIT = 0,
        RES_UNION_PERMISSION_TYPE_CHAT = 1,
        RES_UNION_PERMISSION_TYPE_INVITE = 2,
        RES_UNION_PERMISSION_TYPE_FIRE = 3,
        RES_UNION_PERMISSION_TYPE_BROADCAST = 4,
        RES_UNION_PERMISSION_TYPE_APPROVAL = 5,
        RES_UNION_PERMISSION_TYPE_MODIFYCONS = 6,
        RES_UNION_PERMISSION_TYPE_MAILALL = 7,
        RES_UNION_PERMISSION_TYPE_DEPUTY_AWARD = 8,
        RES_UNION_PERMISSION_TYPE_DIRECTOR_AWARD = 9,
        RES_UNION_PERMISSION_TYPE_DEPUTY_APPOINT = 10,
        RES_UNION_PERMISSION_TYPE_DIRECTOR_TRANSFER = 11,
        RES_UNION_PERMISSION_TYPE_DONATE = 12,
        RES_UNION_PERMISSION_TYPE_DUNGEON = 13,
        RES_UNION_PERMISSION_TYPE_TEMP_TRANS_NORMAL = 14,
        RES_UNION_PERMISSION_TYPE_REDBAG = 15,
        RES_UNION_PERMISSION_TYPE_OL_BATTLE = 16,
        RES_UNION_PERMISSION_TYPE_OFFLINE_BATTLE = 17,
        RES_UNION_PERMISSION_TYPE_LEVELUP = 18,
        RES_UNION_PERMISSION_TYPE_ELITE_APPOINT = 19,
        RES_UNION_PERMISSION_TYPE_DUNGEON_DIFFICULT = 20,
        RES_UNION_PERMISSION_TYPE_DUNGEON_BUFF = 21,
        RES_UNION_PERMISSION_TYPE_IDIP_GIFT = 22,// 发放idip赠礼
        RES_UNION_PERMISSION_TYPE_CONTEST_TACTICAL = 23, // 工会战战术安排
        RES_UNION_PERMISSION_TYPE_SET_UNIONBOSS_STARTTIME = 24,
        RES_UNION_PERMISSION_TYPE_UNIONSHOP_BUYGOODS = 25,// 仙盟商店购买商品
        RES_UNION_PERMISSION_TYPE_BUY_UNIONMONEY = 26,// 购买工会币
        RES_UNION_PERMISSION_TYPE_CONTEST_ENTER = 27,// 参加工会战
        RES_UNION_PERMISSION_TYPE_GVG_SIGNUP = 28,// GVG报名
        RES_UNION_PERMISSION_TYPE_GVG_BALLOT = 29,// GVG出战投票
        RES_UNION_PERMISSION_TYPE_GVG_LINEUP = 30,// GVG出战安排
        /// <summary>
        /// A new permission added at 31 would share its number with MAX, so MAX has to move up to
        /// stay one past the last permission.
        /// </summary>
        RES_UNION_PERMISSION_TYPE_MAX = 31,
    }

    /// <summary>
    /// Post types run from 1 to 5, with director at 1 and temp at 5. Zero is not a post, so an
    /// unset post field matches none of them.
    /// </summary>
    public enum RES_UNION_POST_TYPE
    {
        RES_UNION_POST_TYPE_DIRECTOR = 1,
        RES_UNION_POST_TYPE_DEPUTY = 2,
        RES_UNION_POST_TYPE_ELITE = 3,
        RES_UNION_POST_TYPE_COMMON = 4,
        RES_UNION_POST_TYPE_TEMP = 5,
    }

    /// <summary>
    /// The three red-bag kinds run from 1 to 3; zero is unnamed.
    /// </summary>
    public enum RES_UNION_REDBAG_TYPE
    {
        RES_UNION_REDBAG_TYPE_MONEY = 1,
        RES_UNION_REDBAG_TYPE_DIAMOND = 2,
        RES_UNION_REDBAG_TYPE_GODSOURCE = 3,
    }

    /// <summary>
    /// The two task scopes are 1 and 2; zero is unnamed.
    /// </summary>
    public enum RES_UNION_WEEK_TASK_TYPE
    {
        RES_UNION_WEEK_TASK_TYPE_PERSONAL = 1,
        RES_UNION_WEEK_TASK_TYPE_UNION = 2,
    }

    /// <summary>
    /// The type name is spelled RES_UNLCOK_FUNC_TYPE, while its members use the RES_UNLOCK prefix.
    /// Both spellings are the real identifiers, and renaming either changes the name every
    /// reference must use.
    /// </summary>
    public enum RES_UNLCOK_FUNC_TYPE
    {
        RES_UNLOCK_HERO_STAR = 1,     // 英雄星级解锁 
        RES_UNLOCK_HERO_QUALITY = 2,     // 英雄品阶解锁    
        RES_UNLOCK_HERO_LEVEL = 3,     // 英雄等级解锁
        /// <summary>
        /// This member completes the run from 1 to 4. It is the only member in this enum without a
        /// trailing comma, which C# allows on the last member either way.
        /// </summary>
        RES_UNLOCK_PLAYER_LEVEL = 4
    }

    /// <summary>
    /// The two conditions are 1 and 2. These numbers overlap those of RES_UNLCOK_FUNC_TYPE, but the
    /// enums are separate types, so 1 is CLOTH_AWAKE here and HERO_STAR there.
    /// </summary>
    public enum RES_UNLOCK_COND_TYPE
    {
        RES_UNLOCK_COND_CLOTH_AWAKE = 1,     // 时装觉醒
        RES_UNLOCK_COND_HERO_AWAKE_LEVEL = 2    // 英雄觉醒
    }
}
