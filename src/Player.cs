/*
 * Edits one player record in another process's memory. Every field is addressed as an offset from
 * BaseAddress; the names use NameAddress. Construct a Player with both addresses and call Load to
 * pull bytes through MemoryOperator into the descriptor objects. The public properties read and
 * change those descriptors in memory only, and Save writes them back. Many game bytes pack several
 * fields: a 7-bit rating in the low bits, a flag in bit 7, or small 2- and 3-bit values. So most
 * save steps reread the current byte and change only the bits they own. CopyNew builds a second,
 * unloaded instance that holds the same values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using drateren.Common;


namespace drateren.Plugins
{
    /// <summary>
    /// 球员
    /// </summary>
    [Serializable]
    public class Player
    {
        /// <summary>
        /// 年龄
        /// </summary>
        private DataValue<int> _AgeData;

        /// <summary>
        /// 攻击
        /// </summary>
        private DataValue<int> _AttackData;

        /// <summary>
        /// 身体平衡
        /// </summary>
        private DataValue<int> _BalanceData;

        /// <summary>
        /// 反应速度
        /// </summary>
        private DataValue<int> _BallSpeedData;


        /// <summary>
        /// 控球
        /// </summary>
        private DataValue<int> _ControlBallData;

        /// <summary>
        /// 防守
        /// </summary>
        private DataValue<int> _DefenceData;

        /// <summary>
        /// 任意球
        /// </summary>
        private DataValue<int> _FreeKickData;

        /// <summary>
        /// 门将扑救能力
        /// </summary>
        private DataValue<int> _GKValueData;

        /// <summary>
        /// 头球
        /// </summary>
        private DataValue<int> _HeadData;

        /// <summary>
        /// 受伤恢复周期
        /// </summary>
        private DataValue<int> _InjuredData;

        /// <summary>
        /// 弹跳力 
        /// </summary>
        private DataValue<int> _JumpData;

        /// <summary>
        /// 长传准度
        /// </summary>
        private DataValue<int> _LongPassExactData;

        /// <summary>
        /// 长传速度
        /// </summary>
        private DataValue<int> _LongPassSpeedData;

        /// <summary>
        /// 跑动速度
        /// </summary>
        private DataValue<int> _MaxSpeedData;

        /// <summary>
        /// 身体素质
        /// </summary>
        private DataValue<int> _PhisicalData;

        /// <summary>
        /// 灵敏度
        /// </summary>
        private DataValue<int> _ResponseData;

        /// <summary>
        /// 射门准度
        /// </summary>
        private DataValue<int> _ShootExactData;

        /// <summary>
        /// 射门力量
        /// </summary>
        private DataValue<int> _ShootPowerData;

        /// <summary>
        /// 短传准度
        /// </summary>
        private DataValue<int> _ShortPassExactData;

        /// <summary>
        /// 短传速度
        /// </summary>
        private DataValue<int> _ShortPassSpeedData;

        /// <summary>
        /// 技术
        /// </summary>
        private DataValue<int> _SkillData;

        /// <summary>
        /// 启动速度
        /// </summary>
        private DataValue<int> _SpeedUpData;

        /// <summary>
        /// 综合
        /// </summary>
        private DataValue<int> _TotalData;

        /// <summary>
        /// 盘带发挥
        /// </summary>
        private DataValue<int> _TurnData;

        /// <summary>
        /// 非惯用脚(百分比)
        /// </summary>
        private DataValue<int> _UnusedFootExactData;

        /// <summary>
        /// 非惯用脚(百分比)
        /// </summary>
        private DataValue<int> _UnusedFootUseData;

        /// <summary>
        /// 精神
        /// </summary>
        private DataValue<int> _WillPowerData;

        /// <summary>
        /// AMF
        /// </summary>
        private Data<bool> AMFData;

        /// <summary>
        /// 球员基地址
        /// </summary>
        public int BaseAddress;

        /// <summary>
        /// 基本属性
        /// </summary>
        private List<DataValue<int>> BasicAttr;

        /// <summary>
        /// CB
        /// </summary>
        private Data<bool> CBData;

        /// <summary>
        /// CF
        /// </summary>
        private Data<bool> CFData;

        /// <summary>
        /// CMF
        /// </summary>
        private Data<bool> CMFData;

        /// <summary>
        /// DMF
        /// </summary>
        private Data<bool> DMFData;

        /// <summary>
        /// 游戏名称
        /// </summary>
        private readonly string GameName;

        /// <summary>
        /// GK
        /// </summary>
        private Data<bool> GKData;

        /// <summary>
        /// 隐藏属性 助攻数值
        /// </summary>
        private Data<bool> H_Assistance;

        /// <summary>
        /// Flag kept in bit 7 of the byte at offset 0x17. LoadHiddenAttr and SaveHiddenAttr handle
        /// it together with the other H_ flags, in the order BuildHiddenAttributes fixes.
        /// </summary>
        private Data<bool> H_Beattheoffsidetrap;

        /// <summary>
        /// 隐藏属性 盘带数值
        /// </summary>
        private Data<bool> H_Dribbin;

        /// <summary>
        /// 隐藏属性 禁区天赋
        /// </summary>
        private Data<bool> H_Foxinbox;

        /// <summary>
        /// 隐藏属性 远射数值
        /// </summary>
        private Data<bool> H_Hidden_Shootonsight;

        /// <summary>
        /// 隐藏属性 远射数值
        /// </summary>
        private Data<bool> H_Longshots;

        /// <summary>
        /// 隐藏属性 中路进攻
        /// </summary>
        private Data<bool> H_Midway;

        /// <summary>
        /// Flag kept in bit 7 of the byte at offset 0x19, the last entry of BuildHiddenAttributes.
        /// </summary>
        private Data<bool> H_Prefersideway;

        /// <summary>
        /// 隐藏属性 进球数值
        /// </summary>
        private Data<bool> H_Scorable;

        /// <summary>
        /// 隐藏属性 盘带技巧
        /// </summary>
        private Data<bool> H_Skilleddribb;

        /// <summary>
        /// 名字
        /// </summary>
        private int NameAddress;

        /// <summary>
        /// 国籍
        /// </summary>
        private DataValue<int> NationData;


        /// <summary>
        /// RB
        /// </summary>
        private Data<bool> RBData;
        /// <summary>
        /// LB
        /// </summary>
        private Data<bool> LBData;
        /// <summary>
        /// LMF
        /// </summary>
        private Data<bool> LMFData;

        /// <summary>
        /// RMF
        /// </summary>
        private Data<bool> RMFData;

        /// <summary>
        /// SS
        /// </summary>
        private Data<bool> SSData;

        /// <summary>
        /// SW
        /// </summary>
        private Data<bool> SWData;
        /// <summary>
        /// LWF
        /// </summary>
        private Data<bool> LWFData;
        /// <summary>
        /// RWF
        /// </summary>
        private Data<bool> RWFData;

        /// <summary>
        /// 状态
        /// </summary>
        private DataValue<int> 竞技状态;

        /// <summary>
        /// 进攻意识
        /// </summary>
        private DataValue<int> _进攻意识;

        /// <summary>
        /// 防守意识
        /// </summary>
        private DataValue<int> _防守意识;

        /// <summary>
        /// 身高
        /// </summary>
        private int _height;

        /// <summary>
        /// 名字
        /// </summary>
        private string _name;

        /// <summary>
        /// P01
        /// </summary>
        private bool _p01;

        /// <summary>
        /// P02
        /// </summary>
        private bool _p02;

        /// <summary>
        /// P03
        /// </summary>
        private bool _p03;

        /// <summary>
        /// P04
        /// </summary>
        private bool _p04;

        /// <summary>
        /// P05
        /// </summary>
        private bool _p05;

        /// <summary>
        /// P06
        /// </summary>
        private bool _p06;

        /// <summary>
        /// P07
        /// </summary>
        private bool _p07;

        /// <summary>
        /// P08
        /// </summary>
        private bool _p08;

        /// <summary>
        /// P09
        /// </summary>
        private bool _p09;

        /// <summary>
        /// P10
        /// </summary>
        private bool _p10;

        /// <summary>
        /// P11
        /// </summary>
        private bool _p11;

        /// <summary>
        /// P12
        /// </summary>
        private bool _p12;

        /// <summary>
        /// P13
        /// </summary>
        private bool _p13;

        /// <summary>
        /// P14
        /// </summary>
        private bool _p14;

        /// <summary>
        /// P15
        /// </summary>
        private bool _p15;

        /// <summary>
        /// P16
        /// </summary>
        private bool _p16;

        /// <summary>
        /// P17
        /// </summary>
        private bool _p17;

        /// <summary>
        /// P18
        /// </summary>
        private bool _p18;

        /// <summary>
        /// P19
        /// </summary>
        private bool _p19;

        /// <summary>
        /// S01
        /// </summary>
        private bool _s01;

        /// <summary>
        /// S02
        /// </summary>
        private bool _s02;

        /// <summary>
        /// S03
        /// </summary>
        private bool _s03;

        /// <summary>
        /// S04
        /// </summary>
        private bool _s04;

        /// <summary>
        /// S05
        /// </summary>
        private bool _s05;

        /// <summary>
        /// S06
        /// </summary>
        private bool _s06;

        /// <summary>
        /// S07
        /// </summary>
        private bool _s07;

        /// <summary>
        /// S08
        /// </summary>
        private bool _s08;

        /// <summary>
        /// S09
        /// </summary>
        private bool _s09;

        /// <summary>
        /// S10
        /// </summary>
        private bool _s10;

        /// <summary>
        /// S11
        /// </summary>
        private bool _s11;

        /// <summary>
        /// S12
        /// </summary>
        private bool _s12;

        /// <summary>
        /// S13
        /// </summary>
        private bool _s13;

        /// <summary>
        /// S14
        /// </summary>
        private bool _s14;

        /// <summary>
        /// S15
        /// </summary>
        private bool _s15;

        /// <summary>
        /// S16
        /// </summary>
        private bool _s16;

        /// <summary>
        /// S17
        /// </summary>
        private bool _s17;

        /// <summary>
        /// S18
        /// </summary>
        private bool _s18;

        /// <summary>
        /// S19
        /// </summary>
        private bool _s19;

        /// <summary>
        /// S20
        /// </summary>
        private bool _s20;

        /// <summary>
        /// S21
        /// </summary>
        private bool _s21;

        /// <summary>
        /// S22
        /// </summary>
        private bool _s22;

        /// <summary>
        /// S23
        /// </summary>
        private bool _s23;

        /// <summary>
        /// 背号
        /// </summary>
        private string _shirtName;

        /// <summary>
        /// 惯用脚
        /// </summary>
        private UsedFeet _usedFeet;

        /// <summary>
        /// 注册位置
        /// </summary>
        private int _registeredPosition;

        /// <summary>
        /// 属于的球队
        /// </summary>
        private int _team;


        /// <summary>
        /// Builds the table of field descriptors and their offsets but sets no addresses.
        /// BaseAddress and NameAddress stay 0 until the public constructor or CopyNew assigns them.
        /// </summary>
        private Player()
        {
            // Every MemoryOperator call in the class passes this key, so all reads and writes go
            // to one target process.
            GameName = "pes2012";
            // The capacity is only a hint; the AddRange at the end of the constructor puts in 23
            // entries.
            BasicAttr = new List<DataValue<int>>(50);
            //----------------------------应变进行二进制处理------------------------
            //----------------以下为人物搜索使用数据----
            NationData = new DataValue<int>(Convert.ToInt32("FFFFFFF6", 16), 65535);//人物国籍跳转地址
            // "FFFFFFFA" parses to -6, so age sits 6 bytes before BaseAddress. Unlike nation and
            // total, it is in BasicAttr and is read as a single byte masked to 7 bits.
            _AgeData = new DataValue<int>(Convert.ToInt32("FFFFFFFA", 16), 99);//人物年龄跳转地址
            // "FFFFFFF8" parses to -8. LoadBaseAttributes reads a 16-bit word here and keeps bits
            // 5–12 as the overall rating.
            _TotalData = new DataValue<int>(Convert.ToInt32("FFFFFFF8", 16), 255);//人物综合跳转地址
            //----------------以下为编辑人物使用数据----
            _AttackData = new DataValue<int>(Convert.ToInt32("0000", 16), 127);//进攻
            // Offsets 0x00–0x19 each name one byte. The rating is its low 7 bits, which is why
            // loads mask with 127 and saves keep bit 7 from memory. On many of these same bytes,
            // bit 7 carries a position or hidden-trait flag.
            _DefenceData = new DataValue<int>(Convert.ToInt32("0001", 16), 127);//防守
            _BalanceData = new DataValue<int>(Convert.ToInt32("0002", 16), 127);//身体平衡
            _PhisicalData = new DataValue<int>(Convert.ToInt32("0003", 16), 127);//身体素质
            _MaxSpeedData = new DataValue<int>(Convert.ToInt32("0004", 16), 127);//跑动速度
            // Offsets need not follow declaration order: speed-up is at 0x07 and response, on the
            // next line, at 0x06.
            _SpeedUpData = new DataValue<int>(Convert.ToInt32("0007", 16), 127);//启动速度
            _ResponseData = new DataValue<int>(Convert.ToInt32("0006", 16), 127);//灵敏度
            _ControlBallData = new DataValue<int>(Convert.ToInt32("0008", 16), 127);//控球
            _BallSpeedData = new DataValue<int>(Convert.ToInt32("0009", 16), 127);//球速
            _ShortPassExactData = new DataValue<int>(Convert.ToInt32("000A", 16), 127);//短传准度
            _ShortPassSpeedData = new DataValue<int>(Convert.ToInt32("000B", 16), 127);//短传速度
            _LongPassExactData = new DataValue<int>(Convert.ToInt32("000C", 16), 127);//长传准度
            _LongPassSpeedData = new DataValue<int>(Convert.ToInt32("000D", 16), 127);//长传速度
            _ShootExactData = new DataValue<int>(Convert.ToInt32("000E", 16), 127);//射门准度
            _ShootPowerData = new DataValue<int>(Convert.ToInt32("000F", 16), 127);//射门力量
            _FreeKickData = new DataValue<int>(Convert.ToInt32("0011", 16), 127);//任意球
            _TurnData = new DataValue<int>(Convert.ToInt32("0012", 16), 127);//盘带发挥
            _HeadData = new DataValue<int>(Convert.ToInt32("0013", 16), 127);//头球
            _JumpData = new DataValue<int>(Convert.ToInt32("0014", 16), 127);//弹跳力 
            _SkillData = new DataValue<int>(Convert.ToInt32("0016", 16), 127);//技术
            _WillPowerData = new DataValue<int>(Convert.ToInt32("0018", 16), 127);//精神
            _GKValueData = new DataValue<int>(Convert.ToInt32("0019", 16), 127);//门将扑救能力
            // Byte 0x1B is shared: LoadComboBox takes bits 3–5 for this field and bits 0–2 for
            // State (竞技状态), so both are loaded and saved together there.
            _UnusedFootExactData = new DataValue<int>(Convert.ToInt32("001B", 16), 7);//非惯用脚(百分比)
            // Byte 0x1A holds this field in bits 3–5 and Injured in bits 6–7. That is why
            // _InjuredData is given the same offset on the next line.
            _UnusedFootUseData = new DataValue<int>(Convert.ToInt32("001A", 16), 7);//非惯用脚(百分比)
            _InjuredData = new DataValue<int>(Convert.ToInt32("001A", 16), 2);//受伤恢复周期
            // 27 is 0x1B, the byte _UnusedFootExactData uses; this descriptor covers only its low
            // three bits.
            竞技状态 = new DataValue<int>(27 , 8);//竞技状态跳地址
            // Only the low two bits of byte 0x17 belong to this value (0–3). SaveComboBox keeps
            // the other six, including the bit-7 flags stored there.
            _进攻意识 = new DataValue<int>(Convert.ToInt32("0017", 16), 2);//进攻意识
            // Low two bits of byte 0x05, handled the same way as the attacking value at 0x17.
            _防守意识 = new DataValue<int>(Convert.ToInt32("0005", 16), 2);//防守意识
            //---人物打法地址段，范围1AE0-1AF0，跳行进行十六进制----
            CFData = new Data<bool>(Convert.ToInt32("000B", 16));//CF
            SSData = new Data<bool>(Convert.ToInt32("000A", 16));//SS
            LWFData = new Data<bool>(Convert.ToInt32("0012", 16));//左边锋
            RWFData = new Data<bool>(Convert.ToInt32("0014", 16));//右边锋
            AMFData = new Data<bool>(Convert.ToInt32("0008", 16));//AMF
            LMFData = new Data<bool>(Convert.ToInt32("000F", 16));//LMF
            RMFData = new Data<bool>(Convert.ToInt32("0010", 16));//RMF
            CMFData = new Data<bool>(Convert.ToInt32("0006", 16));//CMF
            DMFData = new Data<bool>(Convert.ToInt32("0004", 16));//DMF
            RBData = new Data<bool>(Convert.ToInt32("000E", 16));//右后卫
            LBData = new Data<bool>(Convert.ToInt32("000D", 16));//LB
            CBData = new Data<bool>(Convert.ToInt32("0002", 16));//CB
            SWData = new Data<bool>(Convert.ToInt32("0001", 16));//SW
            GKData = new Data<bool>(Convert.ToInt32("0000", 16));//GK
            //---人物隐藏打法地址段，范围1B0F-1B19，跳行进行十六进制----
            H_Midway = new Data<bool>(Convert.ToInt32("000D", 16));//中路进攻
            H_Dribbin = new Data<bool>(Convert.ToInt32("000E", 16));//盘带数值
            H_Skilleddribb = new Data<bool>(Convert.ToInt32("000F", 16));//盘带技巧
            H_Hidden_Shootonsight = new Data<bool> (Convert.ToInt32("0010", 16));//远射数值
            H_Assistance = new Data<bool>(Convert.ToInt32("0012", 16));//助攻数值
            H_Scorable = new Data<bool>(Convert.ToInt32("0014", 16));//进球数值
            H_Foxinbox = new Data<bool>(Convert.ToInt32("0016", 16));//禁区天赋
            H_Longshots = new Data<bool>(Convert.ToInt32("0018", 16));//远射数值
            H_Beattheoffsidetrap = new Data<bool>(Convert.ToInt32("0017", 16));//干掉越位陷阱
            H_Prefersideway = new Data<bool>(Convert.ToInt32("0019", 16));//喜欢边路攻击
            // Every entry here is loaded as (byte & 127) and saved with bit 7 kept. Order does not
            // matter, since each descriptor carries its own offset. Fields packed differently
            // (total, nation, the 0x1A/0x1B values, the awareness bits) are left out and handled
            // by their own methods.
            BasicAttr.AddRange(new DataValue<int>[]
								   {
								   _AgeData, _AttackData, _DefenceData,
									_BalanceData, _PhisicalData, _MaxSpeedData,
									_SpeedUpData, _ControlBallData, _ResponseData,
									_BallSpeedData, _ShortPassExactData, _LongPassExactData,
									_LongPassSpeedData, _ShortPassSpeedData, _ShootExactData,
									_ShootPowerData, _FreeKickData, _TurnData,
									_HeadData, _JumpData, _SkillData,
									_WillPowerData, _GKValueData
								   });
        }

        /// <summary>
        /// baseAddr locates the attribute record and nameAddr the name block, with the shirt name
        /// 46 bytes further on. Nothing is read until Load is called.
        /// </summary>
        public Player(int baseAddr, int nameAddr) : this()
        {
            BaseAddress = baseAddr;
            NameAddress = nameAddr;
        }

        /// <summary>
        /// Returns the same descriptor instances the fields hold, so writing data.Value updates the
        /// trait directly. LoadHiddenAttr indexes the result 0–9, so reordering this array changes
        /// which property each index fills.
        /// </summary>
        private Data<bool>[] BuildHiddenAttributes()
        {
            return new[]
					   {
						   H_Midway, H_Dribbin, H_Skilleddribb, H_Hidden_Shootonsight, H_Assistance, H_Scorable,
						   H_Foxinbox, H_Longshots, H_Beattheoffsidetrap, H_Prefersideway
					   };
        }

        /// <summary>
        /// Like the hidden-trait builder, this hands back the live descriptors. LoadPosition and
        /// SavePosition loop over them and rely on each Address, not on array order.
        /// </summary>
        private Data<bool>[] BuildPositions()
        {
            return new[]
					   {
						   CFData, SSData, LWFData, RWFData, AMFData, LMFData, RMFData,
						   DMFData, CMFData, LBData, RBData, CBData, SWData, GKData
					   };
        }

        /// <summary>
        /// 复制球员(深表复制)
        /// </summary>
        /// <returns></returns>
        public Player CopyNew()
        {
            // The private constructor gives the copy its own descriptors with the same offsets.
            // Each assignment below then copies a current value through a property.
            var obj = new Player();
            obj.Name = this.Name;
            obj.Nation = this.Nation;
            obj.ShirtName = this.ShirtName;
            obj.Age = this.Age;
            obj.AMF = this.AMF;
            obj.Attack = this.Attack;
            obj.Balance = this.Balance;
            obj.BallSpeed = this.BallSpeed;
            // Copying BaseAddress means the copy's attribute reads and writes address the same
            // record as the source player.
            obj.BaseAddress = this.BaseAddress;
            obj.LMF = this.LMF;
            obj.RMF = this.RMF;
				obj.CB = this.CB;
				obj.CF = CF;
				obj.ControlBall = ControlBall;
				obj.Defence = Defence;
				obj.DMF = DMF;
				obj.FreeKick = FreeKick;
				obj.GK = GK;
				obj.GKValue = GKValue;
				obj.Head = Head;
				obj.Height = Height;
				obj.Hidden_Assistance = Hidden_Assistance;
				obj.Hidden_Beattheoffsidetrap = Hidden_Beattheoffsidetrap;
				obj.Hidden_Dribbin = Hidden_Dribbin;
				obj.Hidden_Foxinbox = Hidden_Foxinbox;
				obj.Hidden_Longshots = Hidden_Longshots;
				obj.Hidden_Midway = Hidden_Midway;
				obj.Hidden_Prefersideway = Hidden_Prefersideway;
				obj.Hidden_Scorable = Hidden_Scorable;
				obj.Hidden_Shootonsight = Hidden_Shootonsight;
				obj.Hidden_Skilleddribb = Hidden_Skilleddribb;
				obj.Injured = Injured;
				obj.Jump = Jump;
				obj.LongPassExact = LongPassExact;
				obj.LongPassSpeed = LongPassSpeed;
				obj.MaxSpeed = MaxSpeed;
				obj.P01 = P01;
				obj.P02 = P02;
				obj.P03 = P03;
				obj.P04 = P04;
				obj.P05 = P05;
				obj.P06 = P06;
				obj.P07 = P07;
				obj.P08 = P08;
				obj.P09 = P09;
				obj.P10 = P10;
				obj.P11 = P11;
				obj.P12 = P12;
				obj.P13 = P13;
				obj.P14 = P14;
				obj.P15 = P15;
				obj.P16 = P16;
				obj.P17 = P17;
				obj.P18 = P18;
				obj.P19 = P19;
				obj.Phisical = Phisical;
				obj.Response = Response;
				obj.S01 = S01;
				obj.S02 = S02;
				obj.S03 = S03;
				obj.S04 = S04;
				obj.S05 = S05;
				obj.S06 = S06;
				obj.S07 = S07;
				obj.S08 = S08;
				obj.S09 = S09;
				obj.S10 = S10;
				obj.S11 = S11;
				obj.S12 = S12;
				obj.S13 = S13;
				obj.S14 = S14;
				obj.S15 = S15;
				obj.S16 = S16;
				obj.S17 = S17;
				obj.S18 = S18;
				obj.S19 = S19;
				obj.S20 = S20;
				obj.S21 = S21;
				obj.S22 = S22;
				obj.S23 = S23;
				obj.ShootExact = ShootExact;
				obj.ShootPower = ShootPower;
				obj.ShortPassExact = ShortPassExact;
				obj.ShortPassSpeed = ShortPassSpeed;
				obj.Skill = Skill;
				obj.SpeedUp = SpeedUp;
				obj.SS = SS;
				obj.State = State;
				obj.SW = SW;
				obj.Total = Total;
				obj.Turn = Turn;
				obj.UnusedFootExact = UnusedFootExact;
				obj.UnusedFootUse = UnusedFootUse;
				obj.UsedFeet = this.UsedFeet;
				obj.LB = this.LB;
            obj.RB = this.RB;
            obj.WillPower = WillPower;
            obj._进攻意识.Value = this._进攻意识.Value;
            obj._防守意识.Value = this._防守意识.Value;
            obj.CMF = this.CMF;
            obj.LWF = this.LWF;
            obj.RWF = this.RWF;
            obj.注册位置 = this.注册位置;
            obj.Team = this.Team;
            obj.NameAddress = this.NameAddress;
            return obj;
        }

        /// <summary>
        /// 读名字
        /// </summary>
        /// <param name="addr"></param>
        /// <returns></returns>
        private List<byte> GetName(int addr)
        {
            // Collects bytes until it reads a zero byte or has 30 bytes. The terminating zero
            // is not kept: for "AB" followed by 0, it returns two bytes.
            var arr = new List<byte>(10);
            var count = 0;
            do
            {
                // One byte per call; the cast keeps the low 8 bits of the int the reader returns.
                var b = (byte)MemoryOperator.ReadMemoryValue(addr, GameName, 1);
                if (b == 0) break;
                arr.Add(b);
                addr += 1;
                count += 1;
            } while (count < 30);
            return arr;
        }

        /// <summary>
        /// 加载以下信息 名字 国籍 背号 年龄 注册位置 位置 基本属性 打法
        /// </summary>
        public void Load()
        {
            // Each step reads its own bytes and needs only BaseAddress and NameAddress, which the
            // constructor set. LoadBaseAttributes also pulls in the packed 0x1A/0x1B and awareness
            // values through LoadComboBox.
            LoadTeam();
            LoadBaseAttributes();
            LoadHiddenAttr();
            LoadName();
            LoadNation();
            LoadSkills();
            LoadPosition();
            // The registered position is stored in the byte just before the record, in its high
            // nibble.
            LoadRegPosition(BaseAddress - 1);
        }

        /// <summary>
        /// 加载球员的基本属性
        /// </summary>
        private void LoadBaseAttributes()
        {
            // For each BasicAttr entry, reads one byte and drops bit 7. For example, 0xCB gives a
            // rating of 0x4B = 75; the set top bit is a flag that LoadPosition or another loader
            // reads on its own.
            foreach (var dataValue in BasicAttr)
            {
                dataValue.Value = MemoryOperator.ReadMemoryValue(BaseAddress + dataValue.Address, GameName, 1) & 127;
            }

            // Reads two bytes at BaseAddress - 8; the shift and mask on the next line take bits
            // 5–12.
            var total = (ushort)MemoryOperator.ReadMemoryValue(BaseAddress + _TotalData.Address, GameName, 2);
            // For example, the word 0x0B40 (2880) shifted right by 5 is 90, and & 255 leaves 90.
            // Bits 0–4 and 13–15 of the word are ignored.
            Total = (total >> 5) & 255;
            // The combo-box values are loaded here, so callers get them through LoadBaseAttributes
            // rather than calling Load a second time.
            LoadComboBox();
        }

        public void LoadTeam()
        {
            // Reads 2 bytes at 28 bytes before the record; the ushort cast keeps them as 0–65535.
            this.Team = (ushort)ReadMemory(BaseAddress - 28, 2);
        }

        /// <summary>
        /// 加载下拉框
        /// </summary>
        private void LoadComboBox()
        {
            // & 63 keeps bits 0–5 of byte 0x1B. For example, 0x1E (binary 011110) gives
            // UnusedFootExact = 3 and State = 6.
            var value = ReadMemory(BaseAddress + _UnusedFootExactData.Address, 1) & 63;
            UnusedFootExact = value >> 3;
            State = value & 7;

            // Shifting byte 0x1A right by 3 drops its low bits. For example, 0xA8 becomes 21
            // (10101), so UnusedFootUse = 21 & 7 = 5 and Injured = 21 >> 3 & 3 = 2.
            value = ReadMemory(BaseAddress + _UnusedFootUseData.Address, 1) >> 3;
            UnusedFootUse = value & 7;
            Injured = value >> 3 & 3;

            // Each awareness value is the low two bits of its byte, so it is always 0–3 after
            // loading.
            _进攻意识.Value = ReadMemory(BaseAddress + _进攻意识.Address, 1) & 3;
            _防守意识.Value = ReadMemory(BaseAddress + _防守意识.Address, 1) & 3;
        }

        /// <summary>
        /// 加载隐藏打法
        /// </summary>
        private void LoadHiddenAttr()
        {
            // Sets each trait from bit 7 of its byte. The assignments that follow copy
            // datas[0]…datas[9] through the properties, using the index order
            // BuildHiddenAttributes fixes.
            var datas = BuildHiddenAttributes();
            foreach (var data in datas)
            {
                data.Value = (ReadMemory(BaseAddress + data.Address, 1) & 128) == 128;
            }

            Hidden_Midway = datas[0].Value;
            Hidden_Dribbin = datas[1].Value;
            Hidden_Skilleddribb = datas[2].Value;
            Hidden_Shootonsight = datas[3].Value;
            Hidden_Assistance = datas[4].Value;
            Hidden_Scorable = datas[5].Value;
            Hidden_Foxinbox = datas[6].Value;
            Hidden_Longshots = datas[7].Value;
            Hidden_Beattheoffsidetrap = datas[8].Value;
            Hidden_Prefersideway = datas[9].Value;
        }

        /// <summary>
        /// 读名字 背号
        /// </summary>
        private void LoadName()
        {
            // The name is decoded as UTF-8. The shirt name, 46 bytes after the name address, is
            // decoded as ASCII, which turns any byte above 0x7F into '?'.
            this.Name = Encoding.UTF8.GetString(this.GetName(this.NameAddress).ToArray());
            var shirtAddress = this.NameAddress + 46;
            this.ShirtName = Encoding.ASCII.GetString(this.GetName(shirtAddress).ToArray());
        }

        /// <summary>
        /// 读国籍
        /// </summary>
        private void LoadNation()
        {
            // Reads the whole 16-bit word, the same two bytes SaveNation writes back.
            this.Nation = ReadMemory(BaseAddress + NationData.Address, 2);
        }

        /// <summary>
        /// 加载场上位置
        /// </summary>
        private void LoadPosition()
        {
            var datas = BuildPositions();
            for (var i = 0; i < datas.Length; i++)
            {
                var data = datas[i];
                // A position is true only when bit 7 is set; the rating bits below it do not
                // affect the result.
                data.Value = (ReadMemory(BaseAddress + data.Address, 1) & 128) == 128;
            }
        }

        /// <summary>
        /// 加载打法
        /// </summary>
        private void LoadSkills()
        {
            //技术动作
            //1c, 1d, 1e, 1f, 20, 21, 22, 23
            //1c
            var value = ReadMemory(BaseAddress + 28, 1);
            // Byte 28 (0x1C) carries S01 in bit 0 and S02 in bit 1. Both come from one read, and
            // SaveSkills writes them back in a single byte.
            S01 = (value & 1) == 1;

            //1d
            S02 = (value & 2) == 2;

            //1e
            S03 = 读与80值(BaseAddress + 30);

            //1f
            S04 = 读与80值(BaseAddress + 29);

            //21
            value = ReadMemory(BaseAddress + 33, 1);
            // Byte 33 holds three flags: S06 in bit 1, S09 in bit 3 and S08 in bit 7.
            S06 = (value & 2) == 2;
            S08 = (value & 128) == 128;
            S09 = (value & 8) == 8;

            //22
            S10 = 读与80值(BaseAddress + 31);

            //23
            value = ReadMemory(BaseAddress + 34, 1);
            // Byte 34: S12 in bit 0 and S11 in bit 1.
            S11 = (value & 2) == 2;
            S12 = (value & 1) == 1;

            //15
            value = ReadMemory(BaseAddress + 35, 1);
            // Byte 35: S07 in bit 3 and S13 in bit 4. Bit 7 of the same byte is read separately as
            // P01 below.
            S13 = (value & 16) == 16;
            S07 = (value & 8) == 8;

            //28 专业动作
            value = ReadMemory(BaseAddress + 40, 1);
            // Byte 40: S05 in bit 0 and S14 in bit 4.
            S05 = (value & 1) == 1;
            S14 = (value & 16) == 16;

            //杂项
            P01 = 读与80值(BaseAddress + 35); //0013

            //12--13
            var list = 连续的复选框(ReadMemory(BaseAddress + 36, 1), 7);
            // Bits 0–6 of byte 36 map to P02–P08 in order, so list[0] is bit 0.
            P02 = list[0];
            P03 = list[1];
            P04 = list[2];
            P05 = list[3];
            P06 = list[4];
            P07 = list[5];
            P08 = list[6];

            //14--15
            list = 连续的复选框(ReadMemory(BaseAddress + 37, 1), 6);
            // Bits 0–5 of byte 37 map to P09–P14.
            P09 = list[0];
            P10 = list[1];
            P11 = list[2];
            P12 = list[3];
            P13 = list[4];
            P14 = list[5];

            //17
            value = ReadMemory(BaseAddress + 39, 1);
            // Byte 39: P15 in bit 0 and P16 in bit 1.
            P15 = (value & 1) == 1;
            P16 = (value & 2) == 2;

            //0a--0b
            P17 = 读与80值(BaseAddress + 22);
            // P17 and P18 are bit 7 of bytes 22 and 23 (0x16, 0x17), whose low bits hold the skill
            // rating and the attacking-awareness value.
            P18 = 读与80值(BaseAddress + 23);
        }

        /// <summary>
        /// 球员位置
        /// </summary>
        /// <param name="addr"></param>
        private void LoadRegPosition(int addr)
        {
            // Takes the high nibble (0–15) and caps it at 13. For example, 0xE3 gives 14, which is
            // stored as 13.
            var b = (ReadMemory(addr, 1) & 240) >> 4;
            if (b > 13) b = 13;
            注册位置 = b;
        }

        private int ReadMemory(int addr, int size = 4)
        {
            // The default width is 4 bytes, but every call in this class passes 1 or 2.
            return MemoryOperator.ReadMemoryValue(addr, GameName, size);
        }

        /// <summary>
        /// 保存球员到游戏内存中
        /// </summary>
        public void Save()
        {
            // Most steps reread each byte from memory just before writing and change only their
            // own bits, so they combine. For example, SaveBaseAttributes keeps bit 7 of the rating
            // bytes, and SavePosition, running later, rereads them and sets only bit 7.
            SaveBaseAttributes();
            SaveHiddenAttr();
            SaveName();
            SaveNation();
            SaveSkills();
            SavePosition();
            SaveRegPosition(BaseAddress - 1);
        }

        /// <summary>
        /// 保存球员的基本属性
        /// </summary>
        private void SaveBaseAttributes()
        {
            var tempAddress = 0;
            var tempValue = 0;
            foreach (var dataValue in BasicAttr)
            {
                tempAddress = BaseAddress + dataValue.Address;
                tempValue = dataValue.Value;
                // Merges the stored rating with the current bit 7 so that position and trait flags
                // survive. Ratings are expected in 0–127; a larger value would set bit 7 itself.
                tempValue |= MemoryOperator.ReadMemoryValue(tempAddress, GameName, 1) & 128;
                MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 1);
            }

            // Shifted back into bits 5–12 of a 16-bit word, so 90 becomes 0x0B40. The other bits
            // of that word are written as zero, not kept from memory.
            tempValue = Total << 5;
            tempAddress = BaseAddress + _TotalData.Address;
            MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 2);
            SaveComboBox();
        }

        /// <summary>
        /// 保存下拉框
        /// </summary>
        private void SaveComboBox()
        {
            var tempAddress = BaseAddress + _UnusedFootExactData.Address;
            // Shift binds tighter than |, so State fills bits 0–2 and UnusedFootExact bits 3–5.
            // State 6 with UnusedFootExact 3 gives 30 (0x1E), the load example in reverse. Bits
            // 6–7 are written as zero.
            var tempValue = State | UnusedFootExact << 3;
            MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 1);

            tempAddress = BaseAddress + _UnusedFootUseData.Address;
            // UnusedFootUse 5 and Injured 2 give (5 | 16) << 3 = 168 (0xA8), which LoadComboBox
            // decodes back to 5 and 2. Bits 0–2 of the byte are written as zero.
            tempValue = (UnusedFootUse | Injured << 3) << 3;
            MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 1);


            tempAddress = BaseAddress + _进攻意识.Address;
            // & ~3 keeps bits 2–7 of the live byte, including any bit-7 flag, and ORs in the 0–3
            // value.
            tempValue = (ReadMemory(tempAddress, 1) & ~3) | _进攻意识.Value;
            MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 1);

            tempAddress = BaseAddress + _防守意识.Address;
            tempValue = (ReadMemory(tempAddress, 1) & ~3) | _防守意识.Value;
            MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 1);
        }

        /// <summary>
        /// 保存隐藏打法
        /// </summary>
        private void SaveHiddenAttr()
        {
            // Rereads each trait byte and sets or clears only bit 7, so the rating in the low 7
            // bits stays as it is in memory.
            var datas = BuildHiddenAttributes();
            for (var i = 0; i < datas.Length; i++)
            {
                var data = datas[i];
                var tempAddress = BaseAddress + data.Address;
                var tempValue = ReadMemory(tempAddress, 1);
                if (data.Value)
                {
                    tempValue |= 128;
                }
                else
                {
                    tempValue &= 127;
                }
                MemoryOperator.WriteMemoryValue(tempAddress, GameName, tempValue, 1);
            }
        }

        /// <summary>
        /// Shows only the name; if Name is null, StringBuilder appends nothing and the result is
        /// empty.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder(100);
            sb.Append(this.Name);
            return sb.ToString();
        }

        /// <summary>
        /// 保存名字 背号
        /// </summary>
        private void SaveName()
        {
            // Encoding.UTF8.GetBytes throws on a null Name. WriteName adds a zero terminator, so
            // the name has to encode to at most 45 bytes to end before the shirt-name area at +46.
            this.WriteName(Encoding.UTF8.GetBytes(this.Name), this.NameAddress);
            // ASCII encoding replaces characters outside 0–127 with '?', so only plain ASCII shirt
            // names round-trip.
            var bytes = Encoding.ASCII.GetBytes(this.ShirtName);
            var shirtAddress = this.NameAddress + 46;
            this.WriteName(bytes, shirtAddress);
        }


        /// <summary>
        /// 保存国籍
        /// </summary>
        private void SaveNation()
        {
            // Writes two bytes: Nation's low byte, with its upper 8 bits in the byte above.
            MemoryOperator.WriteMemoryValue(BaseAddress + NationData.Address, GameName, this.Nation, 2);
        }

        /// <summary>
        /// 保存位置
        /// </summary>
        private void SavePosition()
        {
            var datas = BuildPositions();
            for (var i = 0; i < datas.Length; i++)
            {
                var data = datas[i];
                var addr = BaseAddress + data.Address;
                var value = ReadMemory(addr, 1);
                // Sets or clears only bit 7; the rating in the low bits is taken from the fresh
                // read, so it holds what SaveBaseAttributes wrote.
                value = data.Value ? (value | 128) : (value & 127);
                MemoryOperator.WriteMemoryValue(addr, GameName, value, 1);
            }
        }

        /// <summary>
        /// 保存打法
        /// </summary>
        private void SaveSkills()
        {
            //1c
            var tempValue = ReadMemory(BaseAddress + 28, 1);
            // Each flag either ORs in its bit or ANDs with the mask that clears it: 254 clears bit
            // 0 and 253 clears bit 1. Every bit is applied to a single read, then the byte is
            // written once.
            tempValue = S01 ? tempValue | 1 : tempValue & 254;
            tempValue = S02 ? tempValue | 2 : tempValue & 253;
            MemoryOperator.WriteMemoryValue(BaseAddress + 28, GameName, tempValue, 1);
            写与80值(BaseAddress + 30, S03);

            //1f
            写与80值(BaseAddress + 29, S04);

            //21
            tempValue = ReadMemory(BaseAddress + 33, 1);
            // 253, 127 and 247 clear bits 1, 7 and 3; other bits of byte 33 keep their live
            // values.
            tempValue = S06 ? tempValue | 2 : tempValue & 253;
            tempValue = S08 ? tempValue | 128 : tempValue & 127;
            tempValue = S09 ? tempValue | 8 : tempValue & 247;
            MemoryOperator.WriteMemoryValue(BaseAddress + 33, GameName, tempValue, 1);

            //22
            写与80值(BaseAddress + 31, S10);

            //23
            tempValue = ReadMemory(BaseAddress + 34, 1);
            // Byte 34: S11 in bit 1 and S12 in bit 0; the other six bits are preserved.
            tempValue = S11 ? tempValue | 2 : tempValue & 253;
            tempValue = S12 ? tempValue | 1 : tempValue & 254;
            MemoryOperator.WriteMemoryValue(BaseAddress + 34, GameName, tempValue, 1);

            //15
            tempValue = ReadMemory(BaseAddress + 35, 1);
            tempValue = S13 ? tempValue | 16 : tempValue & 239;
            tempValue = S07 ? tempValue | 8 : tempValue & 247;
            // Byte 35 is written here and again for P01 just below. 写与80值 rereads it first, so the
            // S13/S07 bits and P01's bit 7 both survive; merging these writes without that reread
            // would drop one of them.
            MemoryOperator.WriteMemoryValue(BaseAddress + 35, GameName, tempValue, 1);

            //28 专业动作 
            tempValue = ReadMemory(BaseAddress + 40, 1);
            // Byte 40: bit 0 for S05 and bit 4 for S14 (mask 239 clears bit 4).
            tempValue = S05 ? tempValue | 1 : tempValue & 254;
            tempValue = S14 ? tempValue | 16 : tempValue & 239;
            MemoryOperator.WriteMemoryValue(BaseAddress + 40, GameName, tempValue, 1);

            //杂项
            写与80值(BaseAddress + 35, P01);

            // The order of the list sets the bit order: P02 becomes bit 0 and P08 bit 6.
            var list = new List<bool>();
            list.Add(P02);
            list.Add(P03);
            list.Add(P04);
            list.Add(P05);
            list.Add(P06);
            list.Add(P07);
            list.Add(P08);
            // Writes the whole byte from the list, with no read first, so bit 7 of byte 36 and
            // bits 6–7 of byte 37 become zero.
            连续的复选框写入(list, BaseAddress + 36);

            var list1 = new List<bool>();
            list1.Add(P09);
            list1.Add(P10);
            list1.Add(P11);
            list1.Add(P12);
            list1.Add(P13);
            list1.Add(P14);
            连续的复选框写入(list1, BaseAddress + 37);

            //17
            tempValue = ReadMemory(BaseAddress + 39, 1);
            // Byte 39: P15 in bit 0 and P16 in bit 1, read-modify-write like the skill bytes.
            tempValue = P15 ? tempValue | 1 : tempValue & 254;
            tempValue = P16 ? tempValue | 2 : tempValue & 253;
            MemoryOperator.WriteMemoryValue(BaseAddress + 39, GameName, tempValue, 1);

            //0a--0b
            写与80值(BaseAddress + 22, P17);
            // Only bit 7 changes, so the skill rating and awareness bits in bytes 22 and 23
            // remain.
            写与80值(BaseAddress + 23, P18);
        }

        /// <summary>
        /// 保存球员的注册位置
        /// </summary>
        /// <param name="addr"></param>
        private void SaveRegPosition(int addr)
        {
            // Keeps the low nibble and puts 注册位置 in the high nibble. Adding works like OR here
            // because the low nibble is already masked; the value should fit in 0–15, and Load
            // yields 0–13.
            var b = (ReadMemory(addr, 1) & 15) + (注册位置 << 4);
            MemoryOperator.WriteMemoryValue(addr, GameName, b, 1);
        }

        /// <summary>
        /// 写名字
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="addr"></param>
        private void WriteName(byte[] bytes, int addr)
        {
            // Writes one byte per call and then a single zero, so GetName stops at the end of this
            // string on the next load.
            foreach (var b in bytes)
            {
                MemoryOperator.WriteMemoryValue(addr, GameName, b, 1);
                addr += 1;
            }
            // The terminator is written just after the last name byte, so the name must be short
            // enough to leave room for it.
            MemoryOperator.WriteMemoryValue(addr, GameName, 0, 1);
        }

        /// <summary>
        /// True when bit 7 of the byte is set; the low seven bits are ignored.
        /// </summary>
        private bool 读与80值(int addr)
        {
            var value = ReadMemory(addr, 1);
            return (value & 128) == 128;
        }

        /// <summary>
        /// 连续读复选框的值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        //在这里，count是想要检查的位个数
        private List<bool> 连续的复选框(int value, int count)
        {
            // Expands the low count bits of value into a list, with entry i = bit i. For example,
            // value 5 with count 7 gives true, false, true, then four false.
            var list = new List<bool>(count);
            for (var i = 0; i < count; i++)
            {
                // Math.Pow returns a double; for these small exponents the cast to int gives the
                // exact power of two.
                var mask = (int)Math.Pow(2, i);
                var bit = (value & mask) >> i;
                list.Add(bit == 1);
            }
            return list;
        }

        /// <summary>
        /// 连续写复选框的值
        /// </summary>
        /// <param name="list"></param>
        /// <param name="addr"></param>
        private void 连续的复选框写入(List<bool> list, int addr)
        {
            // The inverse of 连续的复选框: each true at index i adds 2^i, so true, false, true gives 5.
            // Bits past the end of the list are written as zero.
            var value = 0;
            for (var i = 0; i < list.Count; i++)
            {
                var b = list[i];
                if (!b) continue;
                value += (int)Math.Pow(2, i);
            }
            MemoryOperator.WriteMemoryValue(addr, GameName, value, 1);
        }

        private void 写与80值(int addr, bool appendOrCancel)
        {
            var value = ReadMemory(addr, 1);
            // Sets or clears bit 7 and writes the rest of the byte back as it was read.
            value = appendOrCancel ? value | 128 : value & 127;
            MemoryOperator.WriteMemoryValue(addr, GameName, value, 1);
        }

        #region 公共属性

        /// <summary>
        /// Age loads through BasicAttr, so it is always 0–127 after Load, even though its offset is
        /// negative.
        /// </summary>
        public int Age { get { return _AgeData.Value; } set { _AgeData.Value = value; } }

        public bool AMF { get { return AMFData.Value; } set { AMFData.Value = value; } }

        public int Attack { get { return _AttackData.Value; } set { _AttackData.Value = value; } }

        public int Balance { get { return _BalanceData.Value; } set { _BalanceData.Value = value; } }

        public int BallSpeed { get { return _BallSpeedData.Value; } set { _BallSpeedData.Value = value; } }

        public bool CB { get { return CBData.Value; } set { CBData.Value = value; } }

        public bool CF { get { return CFData.Value; } set { CFData.Value = value; } }

        public int ControlBall { get { return _ControlBallData.Value; } set { _ControlBallData.Value = value; } }

        public int Defence { get { return _DefenceData.Value; } set { _DefenceData.Value = value; } }

        public bool DMF { get { return DMFData.Value; } set { DMFData.Value = value; } }

        public int FreeKick { get { return _FreeKickData.Value; } set { _FreeKickData.Value = value; } }

        public bool GK { get { return GKData.Value; } set { GKData.Value = value; } }

        public int GKValue { get { return _GKValueData.Value; } set { _GKValueData.Value = value; } }

        public int Head { get { return _HeadData.Value; } set { _HeadData.Value = value; } }

        /// <summary>
        /// Height has plain field storage and no offset descriptor, so Load and Save never touch
        /// it.
        /// </summary>
        public int Height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        public bool Hidden_Assistance { get { return H_Assistance.Value; } set { H_Assistance.Value = value; } }

        public bool Hidden_Beattheoffsidetrap
        {
            get { return H_Beattheoffsidetrap.Value; }
            set { H_Beattheoffsidetrap.Value = value; }
        }

        public bool Hidden_Dribbin { get { return H_Dribbin.Value; } set { H_Dribbin.Value = value; } }

        public bool Hidden_Foxinbox { get { return H_Foxinbox.Value; } set { H_Foxinbox.Value = value; } }

        public bool Hidden_Longshots { get { return H_Longshots.Value; } set { H_Longshots.Value = value; } }

        public bool Hidden_Midway { get { return H_Midway.Value; } set { H_Midway.Value = value; } }

        public bool Hidden_Prefersideway
        {
            get { return H_Prefersideway.Value; }
            set { H_Prefersideway.Value = value; }
        }

        public bool Hidden_Scorable { get { return H_Scorable.Value; } set { H_Scorable.Value = value; } }

        public bool Hidden_Shootonsight
        {
            get { return H_Hidden_Shootonsight.Value; }
            set { H_Hidden_Shootonsight.Value = value; }
        }

        public bool Hidden_Skilleddribb { get { return H_Skilleddribb.Value; } set { H_Skilleddribb.Value = value; } }

        /// <summary>
        /// Set by LoadComboBox from bits 6–7 of byte 0x1A, so it is 0–3 after loading.
        /// </summary>
        public int Injured { get { return _InjuredData.Value; } set { _InjuredData.Value = value; } }

        public int Jump { get { return _JumpData.Value; } set { _JumpData.Value = value; } }

        public int LongPassExact { get { return _LongPassExactData.Value; } set { _LongPassExactData.Value = value; } }

        public int LongPassSpeed { get { return _LongPassSpeedData.Value; } set { _LongPassSpeedData.Value = value; } }

        public int MaxSpeed { get { return _MaxSpeedData.Value; } set { _MaxSpeedData.Value = value; } }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// Holds 0–65535 after Load; SaveNation writes the full value as two bytes.
        /// </summary>
        public int Nation { get { return NationData.Value; } set { NationData.Value = value; } }

        public bool P01
        {
            get { return this._p01; }
            set { this._p01 = value; }
        }

        public bool P02
        {
            get { return this._p02; }
            set { this._p02 = value; }
        }

        public bool P03
        {
            get { return this._p03; }
            set { this._p03 = value; }
        }

        public bool P04
        {
            get { return this._p04; }
            set { this._p04 = value; }
        }

        public bool P05
        {
            get { return this._p05; }
            set { this._p05 = value; }
        }

        public bool P06
        {
            get { return this._p06; }
            set { this._p06 = value; }
        }

        public bool P07
        {
            get { return this._p07; }
            set { this._p07 = value; }
        }

        public bool P08
        {
            get { return this._p08; }
            set { this._p08 = value; }
        }

        public bool P09
        {
            get { return this._p09; }
            set { this._p09 = value; }
        }

        public bool P10
        {
            get { return this._p10; }
            set { this._p10 = value; }
        }

        public bool P11
        {
            get { return this._p11; }
            set { this._p11 = value; }
        }

        public bool P12
        {
            get { return this._p12; }
            set { this._p12 = value; }
        }

        public bool P13
        {
            get { return this._p13; }
            set { this._p13 = value; }
        }

        public bool P14
        {
            get { return this._p14; }
            set { this._p14 = value; }
        }

        public bool P15
        {
            get { return this._p15; }
            set { this._p15 = value; }
        }

        public bool P16
        {
            get { return this._p16; }
            set { this._p16 = value; }
        }

        public bool P17
        {
            get { return this._p17; }
            set { this._p17 = value; }
        }

        public bool P18
        {
            get { return this._p18; }
            set { this._p18 = value; }
        }

        public bool P19
        {
            get { return this._p19; }
            set { this._p19 = value; }
        }

        public int Phisical { get { return _PhisicalData.Value; } set { _PhisicalData.Value = value; } }

        public int Response { get { return _ResponseData.Value; } set { _ResponseData.Value = value; } }

        public bool S01
        {
            get { return this._s01; }
            set { this._s01 = value; }
        }

        public bool S02
        {
            get { return this._s02; }
            set { this._s02 = value; }
        }

        public bool S03
        {
            get { return this._s03; }
            set { this._s03 = value; }
        }

        public bool S04
        {
            get { return this._s04; }
            set { this._s04 = value; }
        }

        public bool S05
        {
            get { return this._s05; }
            set { this._s05 = value; }
        }

        public bool S06
        {
            get { return this._s06; }
            set { this._s06 = value; }
        }

        public bool S07
        {
            get { return this._s07; }
            set { this._s07 = value; }
        }

        public bool S08
        {
            get { return this._s08; }
            set { this._s08 = value; }
        }

        public bool S09
        {
            get { return this._s09; }
            set { this._s09 = value; }
        }

        public bool S10
        {
            get { return this._s10; }
            set { this._s10 = value; }
        }

        public bool S11
        {
            get { return this._s11; }
            set { this._s11 = value; }
        }

        public bool S12
        {
            get { return this._s12; }
            set { this._s12 = value; }
        }

        public bool S13
        {
            get { return this._s13; }
            set { this._s13 = value; }
        }

        public bool S14
        {
            get { return this._s14; }
            set { this._s14 = value; }
        }

        public bool S15
        {
            get { return this._s15; }
            set { this._s15 = value; }
        }

        public bool S16
        {
            get { return this._s16; }
            set { this._s16 = value; }
        }

        public bool S17
        {
            get { return this._s17; }
            set { this._s17 = value; }
        }

        public bool S18
        {
            get { return this._s18; }
            set { this._s18 = value; }
        }

        public bool S19
        {
            get { return this._s19; }
            set { this._s19 = value; }
        }

        public bool S20
        {
            get { return this._s20; }
            set { this._s20 = value; }
        }

        public bool S21
        {
            get { return this._s21; }
            set { this._s21 = value; }
        }

        public bool S22
        {
            get { return this._s22; }
            set { this._s22 = value; }
        }

        public bool S23
        {
            get { return this._s23; }
            set { this._s23 = value; }
        }

        public string ShirtName
        {
            get { return this._shirtName; }
            set { this._shirtName = value; }
        }

        public int ShootExact { get { return _ShootExactData.Value; } set { _ShootExactData.Value = value; } }

        public int ShootPower { get { return _ShootPowerData.Value; } set { _ShootPowerData.Value = value; } }

        public int ShortPassExact { get { return _ShortPassExactData.Value; } set { _ShortPassExactData.Value = value; } }

        public int ShortPassSpeed { get { return _ShortPassSpeedData.Value; } set { _ShortPassSpeedData.Value = value; } }

        public int Skill { get { return _SkillData.Value; } set { _SkillData.Value = value; } }

        public int SpeedUp { get { return _SpeedUpData.Value; } set { _SpeedUpData.Value = value; } }

        public bool SS { get { return SSData.Value; } set { SSData.Value = value; } }

        /// <summary>
        /// Backed by 竞技状态: bits 0–2 of byte 0x1B, shared with UnusedFootExact.
        /// </summary>
        public int State
        {
            get { return 竞技状态.Value; }
            set { 竞技状态.Value = value; }
        }

        public bool SW { get { return SWData.Value; } set { SWData.Value = value; } }

        public bool RB { get { return RBData.Value; } set { RBData.Value = value; } }

        public bool LB { get { return LBData.Value; } set { LBData.Value = value; } }

        public bool LMF { get { return LMFData.Value; } set { LMFData.Value = value; } }

        public bool RMF { get { return RMFData.Value; } set { RMFData.Value = value; } }

        public bool CMF { get { return CMFData.Value; } set { CMFData.Value = value; } }

        public bool LWF
        {
            get { return LWFData.Value; }
            set { LWFData.Value = value; }
        }

        public bool RWF
        {
            get { return RWFData.Value; }
            set { RWFData.Value = value; }
        }

        /// <summary>
        /// The 8-bit value from bits 5–12 of the word at BaseAddress - 8; SaveBaseAttributes shifts
        /// it back left by 5.
        /// </summary>
        public int Total { get { return _TotalData.Value; } set { _TotalData.Value = value; } }

        public int Turn { get { return _TurnData.Value; } set { _TurnData.Value = value; } }

        public int UnusedFootExact
        {
            get
            {
                // Reads are capped at the descriptor's MaxValue, so an out-of-range stored value
                // shows up as that maximum. The setter stores any value unchecked.
                return this._UnusedFootExactData.Value > this._UnusedFootExactData.MaxValue
                           ? this._UnusedFootExactData.MaxValue
                           : this._UnusedFootExactData.Value;
            }
            set { _UnusedFootExactData.Value = value; }
        }

        public int UnusedFootUse
        {
            get
            {
                // Same cap as UnusedFootExact. The stored value, not the capped one, is what
                // SaveComboBox packs into bits 3–5.
                return this._UnusedFootUseData.Value > this._UnusedFootUseData.MaxValue
                           ? this._UnusedFootUseData.MaxValue
                           : this._UnusedFootUseData.Value;
            }
            set { _UnusedFootUseData.Value = value; }
        }

        public UsedFeet UsedFeet
        {
            get { return this._usedFeet; }
            set { this._usedFeet = value; }
        }

        public int WillPower { get { return _WillPowerData.Value; } set { _WillPowerData.Value = value; } }

        public int 进攻意识
        {
            get
            {
                // Reads are capped at MaxValue, but SaveComboBox ORs in the descriptor's raw
                // Value, so values above 3 would reach bits beyond the two it owns.
                return this._进攻意识.Value > this._进攻意识.MaxValue
                           ? this._进攻意识.MaxValue
                           : this._进攻意识.Value;
            }
            set { this._进攻意识.Value = value; }
        }

        public int 防守意识
        {
            get
            {
                // Same read cap and save behaviour as the attacking value, for the low two bits of
                // byte 0x05.
                return this._防守意识.Value > this._防守意识.MaxValue
                           ? this._防守意识.MaxValue
                           : this._防守意识.Value;
            }
            set { this._防守意识.Value = value; }
        }

        public int 注册位置
        {
            // 0–13 after Load because LoadRegPosition caps it; SaveRegPosition puts it in the high
            // nibble.
            get { return this._registeredPosition; }
            set { this._registeredPosition = value; }
        }

        public int Team
        {
            // A 16-bit team number read from 28 bytes before the record.
            get { return this._team; }
            set { this._team = value; }
        }

        #endregion 公共属性
    }
}
