-- dranoVia database. The SQL Server stand-in (stubs/SqlServer) creates the SQLite file from this
-- script on first start. Batches are separated by a line holding only GO. A batch that begins with
-- CREATE PROCEDURE keeps a stored procedure: its T-SQL body runs, rewritten like any command the
-- program sends, when the program calls the procedure. Every other batch is SQLite SQL run as it stands.
-- Tables and columns are those the program's SQL names. Types are loose: INTEGER and FLOAT where the
-- code treats a value as a number, DATETIME for dates, BLOB for pictures, TEXT elsewhere.
-- zhanghu: the accounts whose balance (yue), warning limit (yujing) and name (mingcheng) smDb.getyue,
-- getset and gett read for the payment screens (addWLKH, addGuding).
CREATE TABLE [zhanghu] (
    [zhanghao] TEXT,
    [mingcheng] TEXT,
    [yue] FLOAT,
    [yujing] FLOAT
);
GO
-- sm_shou: per-project money. The gethui2[g|j][1d..4d] procedures (baobiao/caiwu charts) sum one
-- column per result set over the projects of sm_b1 / sm_b1g / sm_b1j of a year (and quarter).
CREATE TABLE [sm_shou] (
    [projid] TEXT,
    [huaizhang] FLOAT,
    [jia1] FLOAT,
    [jia2] FLOAT,
    [jia3] FLOAT,
    [gczjf] FLOAT, -- 工程直接费
    [qtsr] FLOAT, -- 其他收入
    [fbk] FLOAT, -- 发包款
    [tck] FLOAT, -- 提成款
    [qtzc] FLOAT, -- 其他支出
    [hzk] FLOAT, -- 坏账
    [xiaoguo] FLOAT, -- 效果图
    [ysgck] FLOAT, -- 已收工程款
    [yz1] FLOAT, -- 已支
    [yz2] FLOAT, -- 已支
    [yz3] FLOAT, -- 已支
    [yz4] FLOAT, -- 已支
    [yz4t] FLOAT, -- 已支冲减
    [sjf] FLOAT, -- 设计费
    [sjglf] FLOAT, -- 税金管理费
    [jzfc] FLOAT, -- 基装辅材
    [zjxk] FLOAT, -- 增减项款
    [yz5] FLOAT, -- 已支
    [yz6] FLOAT, -- 已支
    [zzzc] FLOAT, -- 整装主材
    [rzjj] FLOAT -- 软装家居
);
GO
CREATE TABLE [sm_b1] (
    [zhangy] TEXT,
    [bid] TEXT,
    [zhangm] INTEGER
);
GO
CREATE TABLE [sm_b1g] (
    [zhangy] TEXT,
    [bid] TEXT,
    [zhangm] INTEGER
);
GO
CREATE TABLE [sm_b1j] (
    [zhangy] TEXT,
    [bid] TEXT,
    [zhangm] INTEGER
);
GO
CREATE TABLE [TableColAndWF_PublicSet] (
    [Company] TEXT,
    [PublicName] TEXT,
    [SFBSD] INTEGER,
    [LayoutName] TEXT,
    [BaoGaoC] TEXT,
    [ChanZQGLY] TEXT,
    [Cost] TEXT,
    [DefaultLayout] INTEGER,
    [DengJRY] TEXT,
    [DengJW] TEXT,
    [DepartAM] TEXT,
    [DesignR] TEXT,
    [DuCai] TEXT,
    [GongZhiSH] TEXT,
    [JianShuC] TEXT,
    [KaiHiJL] TEXT,
    [MuBSheHSL] TEXT,
    [PlanR] TEXT,
    [RenZTZ] TEXT,
    [RuTingShi] TEXT,
    [ShangJi] TEXT,
    [Shenhey] TEXT,
    [ShiGongGLR] TEXT,
    [ShiJii] TEXT,
    [TongZhi] TEXT,
    [WenGaoC] TEXT,
    [YiJian] TEXT,
    [ZhunBZY] TEXT,
    [ZongJLY] TEXT,
    [ShengChanGLY] TEXT
);
GO
CREATE TABLE [booking] (
    [companyid] INTEGER,
    [st] INTEGER,
    [tocall] TEXT,
    [tocustomer] TEXT,
    [filler] TEXT,
    [myname] TEXT,
    [operator] TEXT,
    [reason] TEXT,
    [tocallname] TEXT,
    [tocustomername] TEXT,
    [toman] TEXT,
    [timee1] TEXT,
    [timee2] TEXT,
    [timee3] TEXT,
    [times1] TEXT,
    [times2] TEXT,
    [times3] TEXT,
    [tel] TEXT,
    [txt] TEXT,
    [proj_type] TEXT,
    [O_Code] TEXT,
    [P_loginName] TEXT,
    [V_Code] TEXT,
    [mobile] TEXT,
    [date] DATETIME,
    [user] TEXT
);
GO
CREATE TABLE [smoa_uselog] (
    [funlx] TEXT,
    [funname] TEXT,
    [funtime] TEXT,
    [msgid] TEXT,
    [msgrid] TEXT,
    [usname] TEXT
);
GO
CREATE TABLE [smoa_LocalCode] (
    [tablename] TEXT,
    [tablename10] TEXT,
    [tablename2] TEXT,
    [tablename3] TEXT,
    [tablename4] TEXT,
    [tablename5] TEXT,
    [tablename6] TEXT,
    [tablename7] TEXT,
    [tablename8] TEXT,
    [tablename9] TEXT
);
GO
CREATE TABLE [k_cailiao] (
    [zCailiaono] TEXT,
    [zRiqi] DATETIME,
    [zLxNO] TEXT,
    [zBMYT] TEXT,
    [zBillno] TEXT,
    [zPemarkno] TEXT
);
GO
CREATE TABLE [smbook] (
    [bid] TEXT,
    [cookie] TEXT,
    [mtime] DATETIME,
    [mag] TEXT,
    [hour] INTEGER,
    [Remained] FLOAT,
    [loupanid] TEXT,
    [mtimeqi] DATETIME,
    [ifreceived] TEXT,
    [bloupan] TEXT,
    [blzhuang] TEXT,
    [blshi] TEXT,
    [contact] TEXT,
    [chuan] TEXT,
    [bname] TEXT,
    [contId] TEXT,
    [email] TEXT,
    [jssj] TEXT,
    [mobile] TEXT,
    [qq] TEXT
);
GO
CREATE TABLE [CWkData] (
    [kfh] TEXT,
    [KFMC] TEXT,
    [khmc] TEXT,
    [ww] TEXT,
    [yg] TEXT,
    [bwd] TEXT,
    [bwdgs] TEXT,
    [bwdyc] TEXT,
    [bz] TEXT,
    [cz] TEXT,
    [jwd] TEXT,
    [jwdgs] TEXT,
    [jwdyc] TEXT,
    [rq] TEXT,
    [sd] TEXT,
    [wd] TEXT,
    [wdgs] TEXT,
    [wdyc] TEXT
);
GO
CREATE TABLE [f_f110] (
    [f117] TEXT,
    [f101] TEXT,
    [f109] TEXT,
    [f112] TEXT,
    [f115] TEXT,
    [f118] TEXT,
    [f100] INTEGER DEFAULT 0,
    [f113] TEXT,
    [f102] TEXT,
    [f106] TEXT,
    [f107] INTEGER DEFAULT 0,
    [f114] TEXT,
    -- 人工 rows (f109=-1, addRen): price (f116), cost (f110), outside price (f111)
    [f110] FLOAT,
    [f111] FLOAT,
    [f116] FLOAT
);
GO
CREATE TABLE [订单构成] (
    [mId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [类型] TEXT,
    [at1段] TEXT,
    [at3段] TEXT,
    [单位用量] TEXT,
    [损耗] TEXT,
    [构成名称] TEXT,
    [at6段] TEXT,
    [depid] TEXT,
    [djdh] TEXT,
    [dqyl] TEXT
);
GO
CREATE TABLE [tab_dinge] (
    [id] INTEGER,
    [ysh] TEXT,
    [p_id] TEXT,
    [deleted] TEXT,
    [end_time] TEXT,
    [start_time] TEXT,
    [companyid] INTEGER,
    [ysh2] TEXT,
    [gid] INTEGER, -- dinge's grid key (= id)
    [did] TEXT, -- 定额编码
    [dbigsort] TEXT,
    [dsmallsort] TEXT,
    [dname] TEXT,
    [danweiname] TEXT,
    [dprice1] FLOAT, -- 人工费
    [dprice2] FLOAT, -- 材料费
    [dprice3] FLOAT, -- 施工机械费
    [dprice4] FLOAT, -- 管理费和利润
    [dcailiao] TEXT,
    [dplan] TEXT,
    [dosyourselves] TEXT,
    [dczy] TEXT
);
GO
CREATE TABLE [kucun] (
    [companyid] TEXT,
    [ngenjin] DATETIME,
    [客户] TEXT,
    [danhao] TEXT,
    [beizhu] TEXT,
    [xingming] TEXT,
    [banben] TEXT,
    [banhao] TEXT,
    [campprice] TEXT,
    [companyprice] TEXT,
    [cph] TEXT,
    [daima] TEXT,
    [fbaobmc] TEXT,
    [fbaozhuangdw] TEXT,
    [fcas] TEXT,
    [fchand] TEXT,
    [fdanhao] TEXT,
    [fdanw] TEXT,
    [ff3] TEXT,
    [ffenlei] TEXT,
    [fguigm] TEXT,
    [fguigxh] TEXT,
    [fid] TEXT,
    [fischange] TEXT,
    [fiskonghuo] TEXT,
    [fisshengchan] TEXT,
    [fistuo] TEXT,
    [fmiaos] TEXT,
    [foldpicurl] TEXT,
    [fpihao] TEXT,
    [fpinm] TEXT,
    [fremark] TEXT,
    [fshengcrq] TEXT,
    [fshenhejilu] TEXT,
    [fsongcn] TEXT,
    [fuploadflag] TEXT,
    [fur] TEXT,
    [fygkc] TEXT,
    [fygkcid] TEXT,
    [fyouxq] TEXT,
    [fzhucd] FLOAT,
    [fzichanzhunzh] TEXT,
    [fzuidgmjg] TEXT,
    [geshu] TEXT,
    [guige] TEXT,
    [guigxh] TEXT,
    [hanshuijia] FLOAT,
    [isjb] TEXT,
    [jchengzhong] FLOAT,
    [jiaoyir] TEXT,
    [jinke] FLOAT,
    [numid] INTEGER,
    [pihao] TEXT,
    [pinming] TEXT,
    [pirhao] TEXT,
    [pirname] TEXT,
    [priceNOT] FLOAT,
    [promiseunitprice] TEXT,
    [shpzr] TEXT,
    [shxgr] TEXT,
    [stat] INTEGER,
    [tax] FLOAT,
    [taxz] FLOAT,
    [wanggouyjcode] TEXT,
    [xuhao] TEXT,
    [zhizaor] TEXT,
    [zizhir] TEXT,
    [序号] INTEGER
);
GO
CREATE TABLE [smprojtab] (
    [id] INTEGER PRIMARY KEY
);
GO
CREATE TABLE [EamsWorkTimeSet] (
    [Guid] TEXT,
    [Name] TEXT,
    [Remark] TEXT,
    [SourceId] TEXT,
    [Worktime] TEXT,
    [CompanyId] TEXT,
    [rollNo] TEXT,
    [Plan] TEXT
);
GO
CREATE TABLE [InvalidType] (
    [IF_ID] TEXT,
    [IF_Name] TEXT
);
GO
CREATE TABLE [arrange2] (
    [corpIds] TEXT,
    [corpMoney] FLOAT,
    [cId] TEXT,
    [state] INTEGER,
    [arrangeTime] TEXT,
    [corpType] TEXT,
    [iDay] TEXT,
    [wangD] TEXT,
    [corpDW] TEXT,
    [fuD] TEXT,
    [caishij] TEXT,
    [caishid] TEXT,
    [custtype] TEXT,
    [dataId] TEXT,
    [preRecDate] DATETIME,
    [receiveDate] DATETIME,
    [recCostTime] TEXT,
    [recordDur] FLOAT,
    [recordDate] DATETIME
);
GO
CREATE TABLE [arrangement2] (
    [corpIds] TEXT,
    [cId] TEXT,
    [state] INTEGER,
    [arrangeTime] TEXT,
    [corpType] TEXT,
    [iDay] TEXT,
    [wangD] TEXT,
    [corpDW] TEXT,
    [corpMoney] FLOAT,
    [fuD] TEXT,
    [caishij] TEXT,
    [caishid] TEXT,
    [custtype] TEXT,
    [dataId] TEXT,
    [preRecDate] DATETIME,
    [receiveDate] DATETIME,
    [recCostTime] TEXT,
    [recordDur] FLOAT,
    [recordDate] DATETIME,
    [comName] TEXT
);
GO
CREATE TABLE [customerReport] (
    [cid] TEXT,
    [corpMoney] FLOAT,
    [custname] TEXT,
    [reporttype] TEXT,
    [tel] TEXT
);
GO
CREATE TABLE [f_f100] (
    [f102] TEXT,
    [f100] TEXT,
    [f104] INTEGER,
    [f101] TEXT,
    [f103] TEXT
);
GO
CREATE TABLE [jiben] (
    [上级] TEXT,
    [姓名] TEXT
);
GO
CREATE TABLE [json_split_by_table] (
    [DataId] TEXT
);
GO
CREATE TABLE [outPurgLine] (
    [PR_ID] TEXT
);
GO
CREATE TABLE [purgLine] (
    [IF_ID] TEXT,
    [PR_ID] TEXT,
    [IF_Name] TEXT,
    [zNum] TEXT
);
GO
CREATE TABLE [purgeRegion] (
    [PR_ID] TEXT,
    [PR_Name] TEXT,
    [PR_RGN_ID] TEXT,
    [includePN] TEXT
);
GO
CREATE TABLE [cust_list] (
    [custconnect] TEXT,
    [custname] TEXT
);
GO
CREATE TABLE [dingesub] (
    [rn] INTEGER,
    [did] INTEGER,
    [Cost10f] TEXT,
    [Cost11f] TEXT,
    [Cost15f] TEXT,
    [Cost8f] TEXT,
    [Cost9f] TEXT,
    [cost3f] TEXT,
    [dName] TEXT,
    [dingecode] TEXT,
    [itemunit] TEXT,
    [price0f] TEXT,
    [price2f] TEXT,
    [processsort] TEXT,
    [proj] TEXT,
    [y] TEXT,
    [Year] TEXT
);
GO
CREATE TABLE [menu1] (
    [Id] INTEGER,
    [name] TEXT,
    [parentid] INTEGER
);
GO
CREATE TABLE [showMenu] (
    [powerNameId] INTEGER,
    [showm] INTEGER
);
GO
CREATE TABLE [user] (
    [powerId] INTEGER,
    [userName] TEXT
);
GO
CREATE TABLE [售后客户] (
    [id] TEXT,
    [监理公司] TEXT,
    [联系电话] TEXT,
    [业主户型] TEXT,
    [业主面积] FLOAT,
    [交房方式] TEXT,
    [信息来源] TEXT,
    [办公电话] TEXT,
    [基本资料] TEXT,
    [客户名称] TEXT,
    [意向度] TEXT,
    [户主姓名] TEXT,
    [摇盘] TEXT,
    [期数] TEXT,
    [材料需求] TEXT,
    [目标] TEXT,
    [联系人] TEXT,
    [联系方式] TEXT,
    [装饰业主] TEXT,
    [装饰公司] TEXT,
    [装饰公司电话] TEXT,
    [资料需求] TEXT,
    [资质需求] TEXT,
    [预算] TEXT
);
GO
CREATE TABLE [账行设置子表] (
    [行号] INTEGER,
    [存借] TEXT,
    [科目名] TEXT,
    [金额] TEXT,
    [ID] TEXT,
    [ZConm] INTEGER,
    [凭证日期] TEXT,
    [序号] INTEGER DEFAULT 0,
    [账行号] TEXT,
    [账行名] TEXT,
    [一级科目] TEXT,
    [备注] TEXT
);
GO
CREATE TABLE [dali] (
    [ddali] TEXT,
    [did] INTEGER,
    [dmanger] TEXT,
    [dname] TEXT
);
GO
CREATE TABLE [sm_moban] (
    [id] TEXT,
    [type] TEXT,
    [l] TEXT,
    [cid] TEXT,
    [jianli] DATETIME,
    [mianji] TEXT,
    [mingcheng] TEXT,
    [shiyongfang] TEXT,
    [shuoming] TEXT,
    [sren] TEXT,
    [xiugai] DATETIME
);
GO
-- yUserInfo: the staff that 员工总表 (ShowUserT) lists are the 员工档案 that its 增加 (ShowUserInfo) writes;
-- Id is the 卡号. Its Excel import writes here too, and that goes on into 员工档案.
CREATE VIEW [yUserInfo] AS SELECT [卡号] AS [Id], [公司代号] AS [CompanyId], [姓名] AS [Name], NULL AS [rzzt],
    [身份证号] AS [Idcard], [所属门店] AS [Part], [密码] AS [Password], [移动电话] AS [Phone], [出生年月日] AS [birthday],
    [应聘时间] AS [rzsj], [所属公司] AS [Company], [职务] AS [Stations] FROM [员工档案];
GO
CREATE TRIGGER [yUserInfo_insert] INSTEAD OF INSERT ON [yUserInfo]
BEGIN
    INSERT INTO [员工档案] ([公司代号], [姓名], [身份证号], [所属门店], [密码], [移动电话], [出生年月日], [应聘时间], [所属公司], [职务])
    VALUES (NEW.[CompanyId], NEW.[Name], NEW.[Idcard], NEW.[Part], NEW.[Password], NEW.[Phone], NEW.[birthday], NEW.[rzsj], NEW.[Company], NEW.[Stations]);
END;
GO
CREATE TABLE [SH_102] (
    [dcrq] TEXT,
    [frq] TEXT,
    [gzjs] TEXT,
    [jcpws] TEXT,
    [sjrq] TEXT,
    [wjr] TEXT,
    [kid] INTEGER,
    [cid] TEXT -- shownfw 删除、AddFx 修改的工程
);
GO
CREATE TABLE [hetong] (
    [projid] TEXT,
    [id] TEXT,
    [jine3] FLOAT,
    [jine8] FLOAT,
    [zjcishu] INTEGER,
    [chengbao] TEXT,
    [jine10] TEXT,
    [jine12] FLOAT,
    [jine13] FLOAT,
    [jine13a] FLOAT,
    [jine13b] FLOAT,
    [jine4] FLOAT,
    [jine6] FLOAT,
    [jine7] FLOAT,
    [jine9] TEXT,
    [name] TEXT,
    [owner] TEXT,
    [zcjine] FLOAT
);
GO
CREATE TABLE [receiptview] (
    [税款] FLOAT,
    [签订时间] DATETIME,
    [金额] FLOAT
);
GO
CREATE TABLE [sm_account] (
    [uid] INTEGER,
    [chumo] TEXT,
    [comid] INTEGER,
    [comname] TEXT,
    [field] TEXT,
    [gudingbi] TEXT,
    [gudingzi] TEXT,
    [jinge] TEXT,
    [numbertime] TEXT,
    [per] TEXT,
    [shouci] TEXT,
    [shuci] TEXT,
    [ws] TEXT,
    [xmsj] TEXT
);
GO
CREATE TABLE [t_商品] (
    [afterprice] TEXT,
    [barcode] TEXT,
    [binn] INTEGER,
    [brand] TEXT,
    [mUnit] TEXT,
    [mater] TEXT,
    [name] TEXT,
    [offer] TEXT,
    [pDate] DATETIME,
    [taxoffer] TEXT,
    [plubh] TEXT,
    [proj] TEXT
);
GO
CREATE TABLE [YsWlyg] (
    [BWLmc] TEXT,
    [danhao] TEXT,
    [shenhe] TEXT,
    [zhuangtai2] INTEGER,
    [SDate] DATETIME,
    [zhuangtai1] TEXT,
    [CompanyId] INTEGER,
    [DWLmc] TEXT,
    [chuangjian] TEXT,
    [hesuan] TEXT,
    [hsnum] TEXT,
    [jine] FLOAT,
    [kehu] TEXT,
    [memo] TEXT,
    [zhuangtai] TEXT,
    [daoqi] DATETIME
);
GO
CREATE TABLE [caigou] (
    [cgid] INTEGER,
    [name] TEXT,
    [danwei] TEXT,
    [num] TEXT,
    [price] FLOAT,
    [price2] FLOAT,
    [spec] TEXT,
    [title] TEXT,
    [unit] TEXT,
    [autoID] TEXT,
    [links] TEXT
);
GO
CREATE TABLE [k_match] (
    [zRiqi] DATETIME,
    [zZZId] TEXT
);
GO
CREATE TABLE [u8_contract] (
    [cid] TEXT,
    [templateid] TEXT,
    [uid] TEXT,
    [status] TEXT
);
GO
CREATE TABLE [users] (
    [username] TEXT,
    [userid] TEXT,
    [Nickname] TEXT,
    [id] INTEGER,
    [level] TEXT,
    [name] TEXT,
    [password] TEXT
);
GO
CREATE TABLE [订单构成_辅料明细] (
    [mId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [父ID] TEXT,
    [jlqx_布] TEXT,
    [t7c] TEXT,
    [物料代码] TEXT,
    [cpName] TEXT,
    [gg] TEXT,
    [jlqx_工] TEXT
);
GO
CREATE TABLE [CompanySettings] (
    [CompanyId] TEXT,
    [defaultname] TEXT,
    [CompanyZhspLevel] TEXT,
    [mrcode] TEXT
);
GO
CREATE TABLE [a_gss] (
    [dunit] TEXT
);
GO
CREATE TABLE [admin_yg] (
    [yg_id] INTEGER,
    [company_id] INTEGER,
    [user_cumstomid] TEXT,
    [Address] TEXT,
    [CardID] TEXT,
    [CompanyId] TEXT,
    [Degree] TEXT,
    [DepartID] TEXT,
    [Email] TEXT,
    [FinishSchool] TEXT,
    [HireDay] DATETIME,
    [HomeAddress] TEXT,
    [HomePhone] TEXT,
    [IsPublic] INTEGER,
    [birthday] DATETIME,
    [jdqrq] TEXT,
    [sfz] TEXT,
    [zy] TEXT,
    -- the rest of the employee's file that addUser shows and saves
    [Headship] TEXT,
    [NAME] TEXT,
    [xb] TEXT,
    [HandSet] TEXT,
    [Phone] TEXT,
    [QQ] TEXT,
    [Remark] TEXT,
    [TryTime] TEXT,
    [Speciaty] TEXT,
    [PactTime] TEXT,
    [PactOutDay] DATETIME,
    [jiashiC] TEXT,
    [jiashiType] TEXT,
    [jianli] TEXT,
    [zhengzhi] TEXT,
    [zongjiao] TEXT,
    [renshibu] TEXT,
    [mianshiren] TEXT,
    [departjinli] TEXT,
    [bumen] TEXT,
    [zongjinli] TEXT,
    [zongjinliqian] TEXT,
    [photo] BLOB
);
GO
CREATE TABLE [bmemo] (
    [mtype] TEXT,
    [种类] TEXT
);
GO
CREATE TABLE [box_inoutyl] (
    [inout] TEXT,
    [inoutid] TEXT
);
GO
CREATE TABLE [caigouliebiao] (
    [id] INTEGER,
    [linkman] TEXT,
    [ordersn] TEXT,
    [region] TEXT,
    [state] TEXT,
    [tel] TEXT,
    [title] TEXT,
    [cgid] TEXT,
    [ctime] DATETIME
);
GO
CREATE TABLE [canshubiao] (
    [projid] INTEGER,
    [shijijine] TEXT,
    [yusuanshijijine] TEXT,
    [leixing] INTEGER
);
GO
-- member, sales: 会员级别, 购买金额 and the sales columns are what the tianc procedure reads.
CREATE TABLE [member] (
    [uid] TEXT,
    [company_id] TEXT,
    [uname] TEXT,
    [会员级别] TEXT,
    [购买金额] FLOAT
);
GO
CREATE TABLE [sm_b] (
    [kfz] TEXT,
    [bid] TEXT,
    [bshejishi] TEXT,
    [stateid] TEXT,
    [zhangy] INTEGER
);
GO
CREATE TABLE [sm_plan] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [gsid] INTEGER,
    [color] INTEGER,
    [getCompanyId] INTEGER,
    [leibie] TEXT,
    [title] TEXT,
    [content] TEXT,
    [kid] TEXT,
    [Via] DATETIME,
    [ctime] TEXT,
    [g_date] DATETIME
);
GO
CREATE TABLE [tskf] (
    [kfh] TEXT,
    [kfmc] TEXT,
    [sx] TEXT,
    [fs] INTEGER
);
GO
CREATE TABLE [xiaoshoudanr] (
    [danhao] TEXT,
    [fapiao] TEXT
);
GO
CREATE TABLE [CusIsMobile] (
    [CompanyID] INTEGER,
    [ReportTo] TEXT,
    [CusCls] TEXT,
    [CustomerClass] TEXT,
    [Id] TEXT,
    [Code] TEXT,
    [MobilePhone] TEXT,
    [Remarks] TEXT,
    [isPublic] INTEGER,
    [name] TEXT,
    [state] INTEGER,
    [Address] TEXT,
    [CreateBy] TEXT,
    [CreateDate] DATETIME,
    [Email] TEXT,
    [Fax] TEXT,
    [FixPhone] TEXT,
    [HomeAddress] TEXT,
    [TypeID] INTEGER,
    [WorkPhone] TEXT,
    [QQ] TEXT, -- the columns below: WoaddL's (through mima)
    [其他] TEXT,
    [单位名称] TEXT,
    [部门] TEXT,
    [职务] TEXT
);
GO
CREATE TABLE [Vendor] (
    [UserId] INTEGER,
    [Adress] TEXT,
    [Contacts] TEXT,
    [DateTimer] DATETIME,
    [Email] TEXT,
    [Fax] TEXT,
    [Pid] INTEGER,
    [Tell] TEXT,
    [UpdateDateTime] DATETIME,
    [ZipCode] TEXT,
    [name] TEXT,
    [other] TEXT,
    [wlType] TEXT -- 往来类型: ShowWlKH's type filter and the order of its search
);
GO
CREATE TABLE [dranoViaGangWei] (
    [companyid] TEXT,
    [gangwei] TEXT,
    [uid] TEXT,
    [巡检] INTEGER
);
GO
CREATE TABLE [rizhi] (
    [idd] INTEGER PRIMARY KEY AUTOINCREMENT,
    [didian] TEXT,
    [tianqi] TEXT,
    [tianqiz] TEXT,
    [userId] INTEGER,
    [jid] INTEGER,
    [up] TEXT,
    [fl] TEXT,
    [riqi] DATETIME,
    [str] TEXT
);
GO
CREATE TABLE [s_sort] (
    [pid] TEXT,
    [sor_id] TEXT,
    [sor_type] TEXT,
    [sor_level] INTEGER,
    [sor_modulus] TEXT,
    [sor_num] TEXT,
    [sor_region] TEXT
);
GO
CREATE TABLE [sm05] (
    [id] INTEGER,
    [cczren] TEXT,
    [cczshijian] DATETIME,
    [baocun] TEXT,
    [baocunt] TEXT,
    [fcangku] TEXT,
    [fcangkut] TEXT,
    [zren] TEXT,
    [zshijian] TEXT
);
GO
-- sm06: the material lines of a 材料需求 plan (dinggou.id = pid), listed and edited in addSG.
CREATE TABLE [sm06] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [pid] INTEGER,
    [bh] TEXT,
    [save3] INTEGER,
    [isSP] INTEGER,
    [issck] INTEGER,
    [isyj] INTEGER,
    [kucunya] INTEGER,
    [wycode] TEXT
);
GO
-- money: the cash entries of 现金收支 (AddJie writes them, ShowJie lists them through view_showjie).
CREATE TABLE [money] (
    [tick] TEXT,
    [count] TEXT, -- 凭证字号
    [shoufu] TEXT, -- 结算方式
    [zhuanhao] TEXT, -- 票号
    [jieshi] TEXT, -- 摘要
    [userid] TEXT, -- 制单人
    [shouru] FLOAT,
    [zhichu] FLOAT,
    [zhuanzhang] TEXT, -- 结算账户
    [tianliu] TEXT, -- 备注
    [time] DATETIME,
    [money2] INTEGER, -- 0 总帐
    [comPId] INTEGER
);
GO
-- hj1 (amount) and hj2 (text) are what ShowJie's 指定金额 search filters on.
CREATE VIEW [view_showjie] AS SELECT [tick] AS [id], [count], [shoufu], [zhuanhao], [jieshi], [userid], [shouru], [zhichu],
    [zhuanzhang], [tianliu], [time], [money2], [comPId], ifnull([shouru],0)+ifnull([zhichu],0) AS [hj1], [jieshi] AS [hj2] FROM [money];
GO
CREATE TABLE [材料费材料] (
    [FBSID] TEXT,
    [Status] INTEGER,
    [修改日期] DATETIME,
    [公司ID] TEXT,
    [备注] TEXT,
    [数量] FLOAT,
    [AutoIds] TEXT,
    [材料ID] TEXT
);
GO
CREATE TABLE [Bookinginformation] (
    [ID] INTEGER,
    [_jiankong] TEXT,
    [_sendwx_new] TEXT,
    [Customer_filed45] TEXT,
    [Username] TEXT
);
GO
CREATE TABLE [Clt_Madeout_Filling] (
    [Link_Project_Id] TEXT,
    [Link_Project_Name] TEXT,
    [Link_Project_Code] TEXT
);
GO
CREATE TABLE [Ng_Local_Area] (
    [Link_Project_Code] TEXT,
    [Link_Project_Name] TEXT
);
GO
CREATE TABLE [ZWLevelSet] (
    [8996ECC0] TEXT,
    [25F8D] TEXT,
    [97626BF601105BB9] TEXT
);
GO
CREATE TABLE [a40_ysbzb] (
    [id] INTEGER,
    [beizhu] TEXT,
    [coid] TEXT,
    [gongsijiage] TEXT,
    [gongsiyoujianleng] TEXT,
    [miaobijiage] TEXT,
    [miaobiyoujianleng] TEXT,
    [waibujiage] TEXT,
    [waibuyoujianleng] TEXT,
    [yuanshuliaozhong] TEXT,
    [bname] TEXT
);
GO
CREATE TABLE [company_personnel] (
    [mobile] TEXT,
    [username] TEXT,
    [department] TEXT,
    [entrytime] TEXT,
    [post] TEXT,
    [recordtime] TEXT,
    [residentdate] TEXT,
    [emali] TEXT,
    [id] TEXT,
    [memberid] TEXT,
    [msgs] TEXT,
    [password] TEXT,
    [recordsource] TEXT,
    [francelev] TEXT
);
GO
-- companyinfo: c1..kfi20 hold the headings addGzedit gives the salary item columns.
CREATE TABLE [companyinfo] (
    [gdym] TEXT,
    [gym] TEXT,
    [gdrl] TEXT,
    [gdrtype] TEXT,
    [id] TEXT,
    [listTable] TEXT,
    [userid] TEXT,
    [c1] TEXT,
    [c2] TEXT,
    [c3] TEXT,
    [c4] TEXT,
    [c5] TEXT,
    [c6] TEXT,
    [c7] TEXT,
    [c8] TEXT,
    [c9] TEXT,
    [c10] TEXT,
    [zgf1] TEXT,
    [zgf2] TEXT,
    [zgf3] TEXT,
    [zgf4] TEXT,
    [zgf5] TEXT,
    [zgf6] TEXT,
    [zgf7] TEXT,
    [zgf8] TEXT,
    [zgf9] TEXT,
    [zgf10] TEXT,
    [zgf11] TEXT,
    [zgf12] TEXT,
    [zgf13] TEXT,
    [zgf14] TEXT,
    [zgf15] TEXT,
    [zgf16] TEXT,
    [zgf17] TEXT,
    [zgf18] TEXT,
    [zgf19] TEXT,
    [zgf20] TEXT,
    [kf1] TEXT,
    [kf2] TEXT,
    [kf3] TEXT,
    [kf4] TEXT,
    [kf5] TEXT,
    [kf6] TEXT,
    [kf7] TEXT,
    [kf8] TEXT,
    [kf9] TEXT,
    [kfi10] TEXT,
    [kfi11] TEXT,
    [kfi12] TEXT,
    [kfi13] TEXT,
    [kfi14] TEXT,
    [kfi15] TEXT,
    [kfi16] TEXT,
    [kfi17] TEXT,
    [kfi18] TEXT,
    [kfi19] TEXT,
    [kfi20] TEXT
);
GO
CREATE TABLE [dajgmc] (
    [jgmc] TEXT,
    [kfmc] TEXT,
    [ssbmall] TEXT
);
GO
CREATE TABLE [dd] (
    [fd1] DATETIME
);
GO
CREATE TABLE [dingeHeader] (
    [Sort] TEXT,
    [Value0] TEXT
);
GO
CREATE TABLE [dranoVia_Pind] (
    [Name] TEXT,
    [BeiZ] TEXT,
    [BianH] TEXT,
    [Nori] TEXT,
    [kID] TEXT,
    [CompanyId] TEXT,
    [GenDate] DATETIME,
    [InputTj] TEXT,
    [UserName] TEXT
);
GO
CREATE TABLE [gudingzj] (
    [id] INTEGER,
    [guDingId] TEXT,
    [企业id] INTEGER,
    [discintime] TEXT,
    [折旧费] TEXT,
    [编码] TEXT,
    [名称] TEXT
);
GO
-- gudingfk: the payments of a fixed asset (addGudingzj), keyed by its gudingzj id (gid).
CREATE TABLE [gudingfk] (
    [id] INTEGER,
    [gid] TEXT,
    [xuhao] TEXT,
    [riqi] DATETIME,
    [jine] FLOAT,
    [pingzheng] TEXT,
    [fangshi] TEXT,
    [shoukuanren] TEXT,
    [fukuanren] TEXT,
    [beizhu] TEXT,
    [shenheren] TEXT
);
GO
CREATE TABLE [hszd] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [bid] TEXT,
    [idd] TEXT,
    [名称] TEXT,
    [颜色] TEXT
);
GO
CREATE TABLE [k_zCaigou] (
    [zBillno] TEXT,
    [zParentno] TEXT
);
GO
CREATE TABLE [rDinge] (
    [sortid] INTEGER
);
GO
-- shigongliang: the day's construction quantity of a project (pid), written by Jiandu2 from ShigList.
CREATE TABLE [shigongliang] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [pid] TEXT,
    [riqi] DATETIME,
    [neirong] TEXT,
    [shuliang] FLOAT,
    [danwei] TEXT,
    [beizhu] TEXT
);
GO
CREATE TABLE [shigongduixinxibiao] (
    [shigongduiid] INTEGER,
    [shigongduimingcheng] TEXT,
    [类型] TEXT
);
GO
CREATE TABLE [shou] (
    [projid] TEXT,
    [jine1] FLOAT,
    [jine10] TEXT,
    [jine12] FLOAT,
    [jine2] FLOAT,
    [jine3] FLOAT,
    [jine6] FLOAT,
    [jine8] FLOAT,
    [id] TEXT,
    [jine] FLOAT,
    [jine4] FLOAT,
    [jine5] FLOAT,
    [jine7] FLOAT,
    [xuhao] TEXT,
    [neirong] TEXT
);
GO
CREATE TABLE [smgg] (
    [g_gg] TEXT,
    [g_id] TEXT,
    [g_jg] FLOAT,
    [sm_id] TEXT
);
GO
CREATE TABLE [tb001] (
    [Timefou] DATETIME,
    [userName] TEXT,
    [interval] TEXT,
    [jobName] INTEGER,
    [lock] TEXT
);
GO
CREATE TABLE [tb_file] (
    [Abc] TEXT,
    [fileid] TEXT,
    [filename] TEXT,
    [insertdate] DATETIME,
    [projid] TEXT,
    [tcf] INTEGER
);
GO
CREATE TABLE [tsAttribute] (
    [id] TEXT,
    [sxmc] TEXT
);
GO
-- tsAttribute: the test-point attributes that mbshow's 属性 box lists; 添加目标测试点 (mubiaoADD) picks from them.
INSERT INTO [tsAttribute] ([id], [sxmc]) VALUES ('1', '属性1'), ('2', '属性2'), ('3', '属性3'), ('5', '属性5'), ('6', '属性6'), ('7', '属性7'), ('8', '属性8'), ('9', '属性9'), ('10', '属性10');
GO
CREATE TABLE [vw_CermainProjectDistributionView] (
    [dmuserName] TEXT,
    [ord] INTEGER,
    [proReceveId] TEXT,
    [procode] TEXT,
    [procodeminepit] TEXT,
    [dmName] TEXT,
    [il_isvalid] INTEGER,
    [userId] TEXT
);
GO
CREATE TABLE [wwww] (
    [cccc] INTEGER,
    [bbbb] TEXT,
    [CompanyId] INTEGER,
    [caiDanR] TEXT,
    [caiDanW] TEXT,
    [tel] TEXT,
    [地址] TEXT,
    [简介] TEXT,
    [说明] TEXT
);
GO
CREATE TABLE [yujian] (
    [公司编号] TEXT,
    [内容项目类型] INTEGER,
    [创建人] TEXT
);
GO
CREATE TABLE [员工档案] (
    [卡号] INTEGER,
    [公司代号] TEXT,
    [姓名] TEXT,
    [出生年月日] TEXT,
    [性别] TEXT,
    [身份证号] TEXT,
    [家庭地址] TEXT,
    [固定电话] TEXT,
    [移动电话] TEXT,
    [电子邮箱] TEXT,
    [QQ] TEXT,
    [区县] TEXT,
    [所属公司] TEXT,
    [所属门店] TEXT,
    [职务] TEXT,
    [文化程度] TEXT,
    [毕业院校] TEXT,
    [特长] TEXT,
    [应聘时间] TEXT,
    [备注] TEXT,
    [在营销人员] TEXT,
    [驾驶证] TEXT,
    [驾驶类型] TEXT,
    [简历] TEXT,
    [密码] TEXT
);
GO
-- smUsers: the staff that 员工总表 lists (员工档案): Showtcff shows the name of the one whose Id (卡号) it is handed,
-- addSG signs with the name of the one whose password is given.
CREATE VIEW [smUsers] AS SELECT [卡号] AS [userid], [姓名] AS [realName], [姓名] AS [UserName], [密码] AS [MD5Pass] FROM [员工档案];
GO
CREATE TABLE [库存明细表] (
    [料品] TEXT,
    [ID] TEXT,
    [数量] FLOAT,
    [公司Id] INTEGER,
    [单价] TEXT,
    [单位] TEXT,
    [名称] TEXT,
    [库号] TEXT,
    [库房] TEXT,
    [规格] TEXT,
    [颜色] TEXT
);
GO
CREATE TABLE [辅材费材料] (
    [AutoIds] INTEGER,
    [FBSID] TEXT,
    [Status] INTEGER,
    [修改日期] DATETIME,
    [公司ID] TEXT,
    [材料ID] TEXT
);
GO
CREATE TABLE [AppTask] (
    [uid] TEXT,
    [Cid] TEXT,
    [datetime] DATETIME
);
GO
CREATE TABLE [AppUser] (
    [p_bid] TEXT,
    [templateid] TEXT
);
GO
CREATE TABLE [ChengBen_Artifitial] (
    [cBiaoduan] TEXT,
    [CreateUsr] TEXT,
    [cCmt] TEXT,
    [cReserved1] TEXT,
    [cReserved2] TEXT,
    [iOrderid] TEXT,
    [mWorkerSort3] TEXT,
    [i4Quantity] FLOAT,
    [iPrice] FLOAT,
    [confirmQuantity] FLOAT,
    [cReserved4] TEXT
);
GO
CREATE TABLE [CustomerForm] (
    [公司编号] TEXT,
    [D6] TEXT,
    [D7] TEXT,
    [D8] TEXT,
    [D9] TEXT,
    [创建人] TEXT,
    [审核状态] INTEGER,
    [id] TEXT
);
GO
CREATE TABLE [DX_MachineMes] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MEME_jiage] TEXT,
    [MEME_buzhuang] TEXT,
    [MEME_zuiyi] TEXT,
    [MEME_gongyi] TEXT
);
GO
CREATE TABLE [DX_ManPowerMes] (
    [MH_qingyuan] TEXT,
    [ID] TEXT,
    [MH_deng] TEXT,
    [MH_xinglu] TEXT,
    [MH_jiagejj] TEXT,
    [MH_shuifei] TEXT,
    [MH_chuipai] TEXT
);
GO
CREATE TABLE [Sys_User] (
    [Mobile_Number] TEXT,
    [org_id] TEXT
);
GO
CREATE TABLE [T_DA_YG] (
    [姓名] TEXT,
    [部门编号] TEXT
);
GO
-- a_a_cl: a material to deliver to a project, with its planned (xd/sh/ys time) and done (time2, ren) order, delivery
-- and acceptance; 工程材料配送中心 (ShowCail) lists it through showa_a_cl and its 确定 marks it here.
CREATE TABLE [a_a_cl] (
    [id] TEXT,
    [mid] TEXT,
    [projname] TEXT,
    [name] TEXT,
    [brand] TEXT,
    [spec] TEXT,
    [model] TEXT,
    [yanse] TEXT,
    [unit] TEXT,
    [num] FLOAT,
    [rk] TEXT,
    [supplier] TEXT,
    [xdtime] DATETIME,
    [shtime] DATETIME,
    [ystime] DATETIME,
    [shren] TEXT,
    [shtime2] DATETIME,
    [xdren] TEXT,
    [xdtime2] DATETIME,
    [ysren] TEXT,
    [ystime2] DATETIME
);
GO
CREATE VIEW [showa_a_cl] AS SELECT * FROM [a_a_cl];
GO
-- Two materials to deliver (nothing in the program writes a_a_cl), planned from a week on.
INSERT INTO [a_a_cl] ([id], [projname], [name], [brand], [spec], [unit], [num], [supplier], [xdtime], [shtime], [ystime]) VALUES
    ('1', '样板房装修', '水泥', '海螺', 'P.O 42.5', '袋', 20, '华东建材', date('now', '+7 days'), date('now', '+14 days'), date('now', '+21 days')),
    ('2', '样板房装修', '瓷砖', '东鹏', '800x800', '片', 120, '华东建材', date('now', '+10 days'), date('now', '+17 days'), date('now', '+24 days'));
GO
-- atdgz: a user's month (gdym, gym); the salary items are what xp_gtds returns to addGzedit.
CREATE TABLE [atdgz] (
    [gdym] TEXT,
    [gdatedate] TEXT,
    [gddateday] TEXT,
    [gym] INTEGER,
    [userid] TEXT,
    [DepSort] TEXT,
    [ID] INTEGER,
    [c1] FLOAT,
    [c2] FLOAT,
    [c3] FLOAT,
    [c4] FLOAT,
    [c5] FLOAT,
    [c6] FLOAT,
    [c7] FLOAT,
    [c8] FLOAT,
    [c9] FLOAT,
    [c10] FLOAT,
    [zgf1] FLOAT,
    [zgf2] FLOAT,
    [zgf3] FLOAT,
    [zgf4] FLOAT,
    [zgf5] FLOAT,
    [zgf6] FLOAT,
    [zgf7] FLOAT,
    [zgf8] FLOAT,
    [zgf9] FLOAT,
    [zgf10] FLOAT,
    [zgf11] FLOAT,
    [zgf12] FLOAT,
    [zgf13] FLOAT,
    [zgf14] FLOAT,
    [zgf15] FLOAT,
    [zgf16] FLOAT,
    [zgf17] FLOAT,
    [zgf18] FLOAT,
    [zgf19] FLOAT,
    [zgf20] FLOAT,
    [kf1] FLOAT,
    [kf2] FLOAT,
    [kf3] FLOAT,
    [kf4] FLOAT,
    [kf5] FLOAT,
    [kf6] FLOAT,
    [kf7] FLOAT,
    [kf8] FLOAT,
    [kf9] FLOAT,
    [kfi10] FLOAT,
    [kfi11] FLOAT,
    [kfi12] FLOAT,
    [kfi13] FLOAT,
    [kfi14] FLOAT,
    [kfi15] FLOAT,
    [kfi16] FLOAT,
    [kfi17] FLOAT,
    [kfi18] FLOAT,
    [kfi19] FLOAT,
    [kfi20] FLOAT,
    [realpay] FLOAT,
    [cm] TEXT
);
GO
-- cpMallProducts: the q* columns are written by cpAddMallProduct (its parameters).
CREATE TABLE [cpMallProducts] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [nprderby] INTEGER,
    [qnType] INTEGER,
    [qtName] TEXT,
    [qtBrand] TEXT,
    [qtModel] TEXT,
    [qtSpec] TEXT,
    [qtUnitsF] TEXT,
    [qtUnitsS] TEXT,
    [qtBoxingF] TEXT,
    [qtBoxingS] TEXT,
    [qtSupplier] TEXT,
    [qnCost] FLOAT,
    [qnPrice] FLOAT,
    [qtLevel] TEXT,
    [quMemo] TEXT,
    [del] INTEGER DEFAULT 0, -- the gift's delete mark and its project, that v_gift filters on
    [projId] TEXT
);
GO
-- v_gift: the gifts that 查找礼品 (Showgift) lists are the cpMallProducts that its 增加 (addGift) writes; qnType holds
-- the company, qtUnitsF the 数量, qtLevel the 级别 (礼品属性); number, the count of its photos, is 0: none are kept.
CREATE VIEW [v_gift] AS SELECT [ID] AS [id], [del], [qnType] AS [company_id], [qnCost] AS [gift_cost],
    NULL AS [gift_costingamount], NULL AS [gift_costingprice], NULL AS [gift_discount], [qtLevel] AS [gift_for],
    [qtUnitsF] AS [gift_recount], NULL AS [gift_recountamount], NULL AS [gift_salleprice], [qtName] AS [material_name],
    [qtSpec] AS [material_spec], [projId], 0 AS [number] FROM [cpMallProducts];
GO
-- dinggou: a 材料需求 plan; userWZ is its state (1 submitted, 2 assigned, 3 taken), name/y1t the 材料员 who signed.
CREATE TABLE [dinggou] (
    [id] INTEGER,
    [userWZ] INTEGER,
    [y1t] DATETIME,
    [sender] TEXT,
    [userTime] DATETIME,
    [customer] TEXT,
    [gyslist] TEXT,
    [name] TEXT,
    [userid] TEXT,
    [y1] INTEGER,
    [y2] INTEGER,
    [y3] INTEGER
);
GO
-- dranoVia_Mach: the machines that 设备中心 (machCenter) lists are the mMach rows that AddMach writes (machCenter
-- hands MachID to AddMach as mhid); a machine's supplier is the name AddMach keeps.
CREATE VIEW [dranoVia_Mach] AS SELECT [mhid] AS [MachID], [mSupplier] AS [SupplyID], [mName] AS [MachName], NULL AS [PowerPl],
    [mUnit] AS [DiamType], [mPrice] AS [Price], NULL AS [CategoryID], NULL AS [Category] FROM [mMach];
GO
CREATE TRIGGER [dranoVia_Mach_delete] INSTEAD OF DELETE ON [dranoVia_Mach]
BEGIN
    DELETE FROM [mMach] WHERE [mhid] = OLD.[MachID];
END;
GO
CREATE TABLE [fapiao] (
    [danhao] TEXT,
    [lixing] TEXT,
    [id] TEXT, -- the columns below: addpiao2 (票据)
    [jine] FLOAT,
    [riqi] DATETIME,
    [danwei] TEXT,
    [lururen] TEXT,
    [beizhu] TEXT,
    [CompanyId] INTEGER
);
GO
CREATE TABLE [forms] (
    [fagid] TEXT,
    [projid] INTEGER
);
GO
CREATE TABLE [ft8] (
    [npj] TEXT,
    [jdshenhe] INTEGER,
    [jdusername] TEXT,
    [username] TEXT,
    [jd] INTEGER,
    [xmid] TEXT
);
GO
CREATE TABLE [gyskuguan] (
    [danhao] TEXT,
    [danwei] TEXT,
    [fax] TEXT,
    [jhuozhu] TEXT,
    [jsfangshi] TEXT,
    [keid] TEXT,
    [kid] TEXT,
    [kjlmount] TEXT,
    [miaoshuxinghao] TEXT,
    [name] TEXT,
    [wldwid] INTEGER,
    [xinghao] TEXT,
    [yijine] TEXT,
    [yuefen] TEXT
);
GO
CREATE TABLE [gzhuang] (
    [CompanyId] INTEGER,
    [dang_type] TEXT,
    [O_Code] TEXT,
    [V_Code] TEXT,
    [ZhiYuan_ID] TEXT
);
GO
CREATE TABLE [jdk] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [flg] INTEGER,
    [name] TEXT,
    [czy] TEXT,
    [jine] FLOAT,
    [pid] INTEGER,
    [sdate] DATETIME,
    [xu] INTEGER
);
GO
CREATE TABLE [jinDu] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [isStart] TEXT,
    [item] TEXT,
    [manager] TEXT,
    [num] TEXT,
    [pcode] TEXT,
    [pro] TEXT,
    [url] TEXT,
    [yong] TEXT,
    [time] TEXT
);
GO
CREATE TABLE [k_manages] (
    [zBillno] TEXT,
    [zPartno] TEXT,
    [zHouzhui] TEXT, -- 名称
    [jQty] FLOAT, -- 数量
    [zjyje] FLOAT -- 含税金额
);
GO
CREATE TABLE [khuduizhangqc] (
    [chashui] TEXT,
    [danhao] TEXT,
    [fax] TEXT,
    [fchashui] TEXT,
    [fuchah] TEXT,
    [jsfangshi] TEXT,
    [keid] TEXT,
    [keyong] TEXT,
    [kidd] TEXT,
    [kjlmount] TEXT,
    [kyjlmount] TEXT,
    [name] TEXT,
    [piaoju] TEXT,
    [pinpai] TEXT,
    [qita] TEXT,
    [ycha] TEXT,
    [yishou] TEXT,
    [yishu] TEXT,
    [yuefen] TEXT,
    [zhekou] TEXT,
    [zhujima] TEXT,
    [fa] TEXT
);
GO
CREATE TABLE [kqsy] (
    [skq] INTEGER,
    [sxz] TEXT,
    [scrq] TEXT
);
GO
CREATE TABLE [mMach] (
    [mhid] INTEGER PRIMARY KEY AUTOINCREMENT,
    [mDePrice] TEXT,
    [mPrice] TEXT,
    [mProfit] TEXT,
    [mReMark] TEXT,
    [mRemPrice] TEXT,
    [mSupplier] TEXT,
    [mName] TEXT,
    [mUnit] TEXT
);
GO
CREATE TABLE [m_ri] (
    [cid] TEXT,
    [n] TEXT,
    [ren] TEXT
);
GO
-- mima: the contacts that 添加客户信息 (WoaddL) adds and edits are those that 客户列表 (WoListL) lists, imports and
-- deletes in CusIsMobile (the list hands Id to WoaddL as id); one WoaddL adds is a private contact (TypeID 1, state 3).
CREATE VIEW [mima] AS SELECT [QQ], [Id] AS [id], [Fax] AS [传真], [其他], [单位名称], [Remarks] AS [备注], [CusCls] AS [大类],
    [name] AS [客户姓名], [CustomerClass] AS [小类], [MobilePhone] AS [手机], [ReportTo] AS [用户], [WorkPhone] AS [电话],
    [职务], [Email] AS [邮箱], [部门], [CompanyID] AS [公司], [FixPhone] AS [电话2] FROM [CusIsMobile];
GO
CREATE TRIGGER [mima_insert] INSTEAD OF INSERT ON [mima]
BEGIN
    INSERT INTO [CusIsMobile] ([QQ], [Id], [Fax], [其他], [单位名称], [Remarks], [CusCls], [name], [CustomerClass], [MobilePhone],
        [ReportTo], [WorkPhone], [职务], [Email], [部门], [CompanyID], [FixPhone], [TypeID], [state])
    VALUES (NEW.[QQ], NEW.[id], NEW.[传真], NEW.[其他], NEW.[单位名称], NEW.[备注], NEW.[大类], NEW.[客户姓名], NEW.[小类], NEW.[手机],
        NEW.[用户], NEW.[电话], NEW.[职务], NEW.[邮箱], NEW.[部门], NEW.[公司], NEW.[电话2], 1, 3);
END;
GO
CREATE TRIGGER [mima_update] INSTEAD OF UPDATE ON [mima]
BEGIN
    UPDATE [CusIsMobile] SET [QQ] = NEW.[QQ], [Fax] = NEW.[传真], [其他] = NEW.[其他], [单位名称] = NEW.[单位名称], [Remarks] = NEW.[备注],
        [CusCls] = NEW.[大类], [name] = NEW.[客户姓名], [CustomerClass] = NEW.[小类], [MobilePhone] = NEW.[手机], [WorkPhone] = NEW.[电话],
        [职务] = NEW.[职务], [Email] = NEW.[邮箱], [部门] = NEW.[部门], [FixPhone] = NEW.[电话2] WHERE [Id] = OLD.[id];
END;
GO
CREATE TABLE [otherBus] (
    [CompanyId] INTEGER,
    [dang_type] TEXT,
    [O_Code] TEXT,
    [V_Code] TEXT,
    [ZhiYuan_ID] TEXT
);
GO
CREATE TABLE [pstest] (
    [kfmc] TEXT,
    [sx] TEXT,
    [sortchar] TEXT,
    [PSID] TEXT
);
GO
CREATE TABLE [sm03] (
    [phone] TEXT,
    [userid] TEXT
);
GO
CREATE TABLE [smoa_contract] (
    [msgrid] TEXT,
    [gid] TEXT
);
GO
CREATE TABLE [smoa_sg] (
    [msgrid] TEXT,
    [leixing] TEXT
);
GO
CREATE TABLE [smoa_txbiao] (
    [msgrid] TEXT,
    [leixing] TEXT,
    [duixiang] TEXT, -- AddTs: 联系对象
    [neirong] TEXT,
    [shijian] DATETIME,
    [username] TEXT
);
GO
CREATE TABLE [smpz] (
    [id] TEXT,
    [bz] TEXT,
    [fhr] TEXT,
    [gzbz] TEXT,
    [kjnd] TEXT,
    [pzrq] TEXT,
    [zdr] TEXT,
    [zy] TEXT
);
GO
CREATE TABLE [smslx] (
    [sname] TEXT,
    [beizhu] TEXT,
    [djiezhi] DATETIME,
    [dkaishi] DATETIME,
    [jine] FLOAT,
    [lei] TEXT
);
GO
-- smsout: 待发短信/彩信（SendSms.sendms, SendCai），每个号码一行，由短信网关按 shijian 发出；pic 为彩信图片
CREATE TABLE [smsout] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyId] TEXT,
    [mobile] TEXT,
    [neirong] TEXT,
    [shijian] TEXT,
    [fasongren] TEXT,
    [pic] TEXT
);
GO
-- lianxi: 联系单（addLianxi lei=1, addLianxi2 lei=2）；ShowLianxiz 按客户 projid 打开它们新增、修改和查看
CREATE TABLE [lianxi] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyId] TEXT,
    [projid] TEXT,
    [lei] INTEGER,
    [riqi] DATETIME,
    [fangshi] TEXT,
    [ren] TEXT,
    [neirong] TEXT,
    [luru] TEXT
);
GO
CREATE TABLE [smygcq] (
    [dkaishi] DATETIME,
    [djiezhi] DATETIME,
    [jine] FLOAT,
    [beizhu] TEXT,
    [lei] TEXT,
    [dname] TEXT
);
GO
CREATE TABLE [taskCode] (
    [companyid] INTEGER,
    [kqdw] TEXT,
    [sortid] TEXT,
    [taskCode] INTEGER,
    [code] TEXT, -- dingegxz's grid and AddDeG
    [shortname] TEXT,
    [TypeRule] TEXT,
    [updown] TEXT,
    [precost] FLOAT,
    [price] FLOAT,
    [facilitator] TEXT,
    [specification] TEXT,
    [updatetime] TEXT,
    [IsDelete] INTEGER,
    [fld10] TEXT,
    [fld11] TEXT,
    [fld12] TEXT
);
GO
CREATE TABLE [task_zd] (
    [taskid] INTEGER
);
GO
CREATE TABLE [testuser] (
    [userid] INTEGER,
    [username] TEXT,
    [text] TEXT
);
GO
CREATE TABLE [userinfo] (
    [Username] TEXT,
    [id] INTEGER,
    [jb] TEXT,
    [lymu] TEXT,
    [name] TEXT,
    [wfirmname] TEXT
);
GO
CREATE TABLE [xshyp] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [bh] TEXT,
    [nr] TEXT,
    [pj] TEXT,
    [bid] TEXT
);
GO
CREATE TABLE [yss_log_full] (
    [id] TEXT
);
GO
-- z_p_gt: the items of a schedule (进度表) under z_p_xm.kid = zfid; AddJinDu2 writes them, mZongJ draws them.
CREATE TABLE [z_p_gt] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [gcolor] INTEGER,
    [zfid] INTEGER,
    [g_end] DATETIME,
    [g_start] DATETIME,
    [g_name] TEXT,
    [g_ps] TEXT,
    [g_script] TEXT,
    [g_time] TEXT,
    [g_type] TEXT
);
GO
CREATE TABLE [工程项目信息表] (
    [jingliid] TEXT,
    [projid] INTEGER
);
GO
CREATE TABLE [职务] (
    [门店名称] TEXT,
    [公司代号] TEXT,
    [职务] TEXT
);
GO
CREATE TABLE [送修人] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [备注] TEXT,
    [姓名] TEXT,
    [序号] TEXT,
    [类型] TEXT
);
GO
CREATE TABLE [Business] (
    [cid] TEXT,
    [usern] TEXT
);
GO
CREATE TABLE [Item] (
    [ItemID] TEXT,
    [ItemTypeID] INTEGER,
    [Name] TEXT,
    [ParentID] TEXT,
    [TopLevelId] INTEGER,
    [Unit] TEXT
);
GO
CREATE TABLE [Proj] (
    [ID] TEXT,
    [ProjName] TEXT
);
GO
CREATE TABLE [ProjectYear] (
    [Year] INTEGER
);
GO
CREATE TABLE [RsOverView] (
    [ExecItem] TEXT,
    [Idx] TEXT,
    [ItemPlan] TEXT,
    [Dica] TEXT,
    [Dist] TEXT
);
GO
CREATE TABLE [SEC_GREENWAY] (
    [L_LIB] INTEGER,
    [V_LIB] TEXT
);
GO
CREATE TABLE [Ti] (
    [C] TEXT
);
GO
CREATE TABLE [WLDM] (
    [DWLmc] TEXT,
    [Mc] TEXT,
    [WLNO] TEXT
);
GO
CREATE TABLE [box_tmppinzyl] (
    [inout] TEXT
);
GO
CREATE TABLE [cankaoshujubiao] (
    [meiginingchengid] INTEGER,
    [projid] INTEGER,
    [id] TEXT, -- the columns below: a payment to a construction team (Dll/dui)
    [xuhao] TEXT,
    [shijian] DATETIME,
    [jine] FLOAT,
    [pinzhen] TEXT,
    [fangshi] TEXT,
    [qianzi] TEXT,
    [qianming] TEXT,
    [zhaiyao] TEXT,
    [shenheren] TEXT
);
GO
-- shigongduihetong: the contract of a construction team on a project (Dll/dui saves and shows it).
CREATE TABLE [shigongduihetong] (
    [projid] INTEGER,
    [shigongduiid] INTEGER,
    [leixing] TEXT,
    [chengbaofangshi] TEXT, -- 承包方式
    [hetonggongqi] FLOAT, -- 合同工期
    [shijifabaojia] FLOAT, -- 实际发包价
    [zjshijifabao] FLOAT, -- 增减实际发包
    [chengbaoren] TEXT,
    [jingli] TEXT
);
GO
-- shigongduishouzhi: income and expense of the materials part of a team's contract (Dll/dui).
CREATE TABLE [shigongduishouzhi] (
    [id] TEXT,
    [projid] INTEGER,
    [leibie] TEXT,
    [xuhao] TEXT,
    [riqi] DATETIME,
    [jine] FLOAT,
    [mingxi] TEXT,
    [piaohao] TEXT,
    [fangshi] TEXT,
    [lururen] TEXT,
    [beizhu] TEXT,
    [shenheren] TEXT
);
GO
CREATE TABLE [columname] (
    [bbid] INTEGER,
    [gs] INTEGER
);
GO
CREATE TABLE [cpCateg] (
    [id] INTEGER,
    [Name] TEXT,
    [cname] TEXT
);
GO
CREATE TABLE [dingecai] (
    [dingName] TEXT,
    [flag] TEXT,
    [isTest] INTEGER
);
GO
-- dranoVia_PindBiaoZ: the items of an evaluation template (pindtemp, under its kID) are the xshyp rows that
-- AddPing writes under bid (pindtemp hands kID to AddPing as id).
CREATE VIEW [dranoVia_PindBiaoZ] AS SELECT [id] AS [kID], [bh] AS [BianH], [pj] AS [BiaoZ], [nr] AS [Name], [bid] AS [fatherid] FROM [xshyp];
GO
CREATE TRIGGER [dranoVia_PindBiaoZ_delete] INSTEAD OF DELETE ON [dranoVia_PindBiaoZ]
BEGIN
    DELETE FROM [xshyp] WHERE [id] = OLD.[kID];
END;
GO
-- dranoVia_UnitSupply: the suppliers that machCenter lists machines under: those of mSupplier (AddMach's list)
-- and those that the machines name.
CREATE VIEW [dranoVia_UnitSupply] AS SELECT [mSupplierName] AS [SupplyID], [mSupplierName] AS [Supply] FROM [mSupplier]
    UNION SELECT [mSupplier], [mSupplier] FROM [mMach];
GO
CREATE TABLE [efficiency] (
    [cregion] TEXT,
    [cstructname] TEXT,
    [iinnerindex] TEXT
);
GO
CREATE TABLE [func] (
    [Id] INTEGER,
    [pid] TEXT,
    [memo] TEXT,
    [shixiao] TEXT,
    [putian] TEXT
);
GO
CREATE TABLE [gd_HYTZ] (
    [bz] TEXT,
    [User_Fw] TEXT,
    [id] TEXT, -- 以下为营销推广 Addyxtg 所写
    [CompanyId] TEXT,
    [biaoti] TEXT,
    [riqi] DATETIME,
    [lianjie] TEXT,
    [neirong] TEXT,
    [fbr] TEXT
);
GO
CREATE TABLE [gqmbData] (
    [kid] TEXT,
    [nr] TEXT,
    [qx] TEXT,
    [realsl] TEXT,
    [sl] FLOAT,
    [xq] TEXT,
    [yr] TEXT,
    [zb] TEXT
);
GO
CREATE TABLE [hs] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [memo] TEXT,
    [class] TEXT,
    [xuhao] TEXT
);
GO
CREATE TABLE [jieyu1] (
    [cid] INTEGER,
    [fukuanid] TEXT
);
GO
CREATE TABLE [k_corplist] (
    [zCorpname] TEXT,
    [zCorpno] TEXT
);
GO
CREATE TABLE [lei] (
    [公司] INTEGER,
    [大类] TEXT,
    [用户] INTEGER,
    [类别] INTEGER,
    [小类] TEXT
);
GO
CREATE TABLE [mCompanyRq] (
    [RecordId] TEXT,
    [Creator] TEXT,
    [CompanyFzrName] TEXT,
    [CompanyId] TEXT,
    [CompanyRqName] TEXT,
    [CompanyTel] TEXT,
    [CompanyUpdate] TEXT,
    [Status] TEXT
);
GO
CREATE TABLE [mManager_Main] (
    [Main_pk] TEXT,
    [build_pk] TEXT,
    [isDel] INTEGER,
    [isSpecial] TEXT,
    [mCount] TEXT,
    [sManSort] DATETIME,
    [sManSort1] TEXT,
    [sManSort2] TEXT,
    [xiangmuId] INTEGER
);
GO
CREATE TABLE [m_message] (
    [id] TEXT,
    [isr] INTEGER,
    [sren] TEXT,
    [stime] DATETIME
);
GO
CREATE TABLE [moneyRe] (
    [tick] TEXT,
    [shijian] TEXT
);
GO
-- nbdb006: the entries that Showyggq lists for an employee (ygid) are the smygcq rows that Addyggq writes under
-- dname; Addyggq finds the one that Showyggq hands it (id) by dname too.
CREATE VIEW [nbdb006] AS SELECT [dname] AS [id], [dname] AS [ygid], * FROM [smygcq];
GO
CREATE TABLE [s6_Customer] (
    [uPass] TEXT,
    [uID] INTEGER,
    [uPass1] TEXT
);
GO
CREATE TABLE [shenhefb] (
    [id] TEXT,
    [jdusername] TEXT,
    [npb] INTEGER,
    [username] TEXT
);
GO
CREATE TABLE [shuju2table] (
    [faid] INTEGER,
    [minstring] TEXT
);
GO
CREATE TABLE [smmmembers] (
    [FullName] TEXT,
    [ID] TEXT,
    [name] TEXT
);
GO
CREATE TABLE [smnewgg] (
    [id] INTEGER PRIMARY KEY,
    [biaoti] TEXT, -- addnewgg: 标题, 内容, 发布人, 发布时间
    [neirong] TEXT,
    [fabuer] TEXT,
    [fabusj] DATETIME
);
GO
-- smnewgg_hf: the replies to an announcement (addnewgg writes them, gglisthistory lists them).
CREATE TABLE [smnewgg_hf] (
    [ggid] INTEGER,
    [neirong] TEXT,
    [huifuren] TEXT,
    [huifusj] DATETIME
);
GO
-- The desk's work items (smDeskTop, shownewgg): 派工 addPaiG, 期初 addQichu, 备忘录 AddShui, 购买 AddGb,
-- 业务机会 ShowCompanySun, each row keyed by msgrid.
CREATE TABLE [smoa_paig] (
    [msgrid] TEXT,
    [projid] TEXT,
    [gongren] TEXT,
    [neirong] TEXT,
    [kaishi] DATETIME,
    [jieshu] DATETIME,
    [username] TEXT
);
GO
CREATE TABLE [smoa_qichu] (
    [msgrid] TEXT,
    [kemu] TEXT,
    [fangxiang] TEXT,
    [jine] FLOAT,
    [riqi] DATETIME,
    [beizhu] TEXT,
    [username] TEXT
);
GO
CREATE TABLE [smoa_bwl] (
    [msgrid] TEXT,
    [biaoti] TEXT,
    [neirong] TEXT,
    [tixing] DATETIME,
    [username] TEXT
);
GO
CREATE TABLE [smoa_goumai] (
    [msgrid] TEXT,
    [leixing] TEXT,
    [mingcheng] TEXT,
    [shuliang] FLOAT,
    [danjia] FLOAT,
    [jine] FLOAT,
    [riqi] DATETIME,
    [beizhu] TEXT,
    [username] TEXT
);
GO
CREATE TABLE [smoa_ywjh] (
    [msgrid] TEXT,
    [kehu] TEXT,
    [neirong] TEXT,
    [jine] FLOAT,
    [riqi] DATETIME,
    [username] TEXT
);
GO
-- <CompanyId>#nortador and <CompanyId>#sjs (company 10000): the payment and transfer vouchers that Showx2y
-- lists and Add22 writes, keyed by kh.
CREATE TABLE [10000#nortador] (
    [kh] INTEGER,
    [riq] DATETIME,
    [riqi] TEXT,
    [djno] TEXT,
    [jiefu] TEXT,
    [kemul] TEXT,
    [biz] TEXT,
    [bizlv] FLOAT,
    [jefa] FLOAT,
    [bbje] FLOAT,
    [bill] TEXT
);
GO
CREATE TABLE [10000#sjs] (
    [kh] INTEGER,
    [riq] DATETIME,
    [riqi] TEXT,
    [djno] TEXT,
    [jiefu] TEXT,
    [kemul] TEXT,
    [biz] TEXT,
    [bizlv] FLOAT,
    [jefa] FLOAT,
    [bbje] FLOAT,
    [bill] TEXT
);
GO
CREATE TABLE [smoa_jihua] (
    [jihuadanhao] TEXT,
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_sh] (
    [msgrid] TEXT,
    [leixing] TEXT, -- Addsh: 售后工单 类型, 客户, 问题, 处理情况, 状态, 处理人, 处理时间
    [kehu] TEXT,
    [neirong] TEXT,
    [chuli] TEXT,
    [zhuangtai] TEXT,
    [chuliren] TEXT,
    [chulisj] DATETIME
);
GO
CREATE TABLE [smoa_xmfl] (
    [projid] TEXT,
    [projLevel] TEXT,
    [projName] TEXT
);
GO
CREATE TABLE [smpdwd] (
    [dh] TEXT,
    [id] TEXT
);
GO
CREATE TABLE [sysobjects] (
    [interval] TEXT,
    [refdate] DATETIME,
    [type] TEXT,
    [name] TEXT,
    [userName] TEXT
);
GO
CREATE TABLE [tb_gs] (
    [ad] TEXT,
    [code] TEXT,
    [comtype] TEXT,
    [fg] TEXT,
    [fnum] TEXT,
    [fsum] TEXT,
    [gid] TEXT,
    [gpid] TEXT,
    [id] TEXT,
    [labprice] TEXT,
    [mainprice] TEXT,
    [maprice] TEXT,
    [mechprice] TEXT,
    [name] TEXT,
    [pg] TEXT,
    [qdvol] TEXT,
    [r1] TEXT,
    [ressum] TEXT,
    [sec] TEXT,
    [sumprice] TEXT,
    [unit] TEXT,
    [vol] TEXT,
    [ysum] TEXT
);
GO
CREATE TABLE [v_qg_items] (
    [company_id] TEXT,
    [gift_id] TEXT,
    [projId] TEXT,
    [qc_name] TEXT,
    [qci_amount] FLOAT,
    [qck_noted] TEXT
);
GO
-- vkq: one person's attendance of a day, as kqwou lists it (打卡 in/out, hours, note, state); kqshuo writes the
-- note (备注) of a day, kqshuochu its state (状态), kqbiao lists one 工号's month.
CREATE TABLE [vkq] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [日期] DATETIME,
    [姓名] TEXT,
    [name] TEXT, -- 部门
    [工号] TEXT,
    [进] TEXT,
    [进加] TEXT,
    [出] TEXT,
    [出减] TEXT,
    [工时] FLOAT,
    [kb] TEXT,
    [备注] TEXT,
    [状态] TEXT,
    [x] TEXT
);
GO
CREATE TABLE [xiaoshoudan] (
    [danhao] TEXT
);
GO
CREATE TABLE [xshpj] (
    [bid] TEXT,
    [pj] TEXT
);
GO
CREATE TABLE [yifukuan] (
    [xiangmumingcheng] TEXT
);
GO
CREATE TABLE [yss] (
    [proid] TEXT
);
GO
CREATE TABLE [yx6_jiaqian_yg] (
    [beizhu] TEXT,
    [yg_id] INTEGER,
    [binglilx] TEXT,
    [jiabd] DATETIME,
    [jiadj] TEXT,
    [jiajssj] DATETIME,
    [jiakssj] DATETIME,
    [jialx] TEXT,
    [jiaqian] TEXT,
    [jiaqy] TEXT,
    [jiaty] TEXT,
    [jiayjks] DATETIME,
    [jiays] TEXT,
    [jiazt] TEXT,
    [tiaokuan] TEXT,
    [tjq] TEXT
);
GO
CREATE TABLE [yx_users] (
    [ZhongWen] TEXT,
    [userName] TEXT
);
GO
CREATE TABLE [zcai] (
    [jine] FLOAT,
    [neirong] TEXT,
    [projid] TEXT,
    [datetime] DATETIME,
    [id] TEXT,
    [jine1] FLOAT DEFAULT 0,
    [userName] TEXT,
    [xuhao] TEXT
);
GO
CREATE TABLE [zx_users] (
    [UserName] TEXT,
    [CompanyId] TEXT,
    [StaffID] TEXT,
    [photo] BLOB
);
GO
CREATE TABLE [供应商] (
    [供应商] TEXT,
    [材料类别] TEXT,
    [禁用] INTEGER,
    [编号] TEXT,
    [手机] TEXT,
    [传真] TEXT,
    [简称] TEXT,
    [地址] TEXT,
    [联系人] TEXT,
    [账目编号] TEXT,
    [联系电话] TEXT,
    [Email] TEXT,
    [网址] TEXT,
    [备注] TEXT
);
GO
-- 工程基础: yusuanyuan..shenheren are the four signers of a project's 会审单 (SetYshShi sets them, ProjEdit shows them).
CREATE TABLE [工程基础] (
    [ProjectId] TEXT,
    [audited] TEXT,
    [yusuanyuan] TEXT,
    [shejishi] TEXT,
    [xmjinli] TEXT,
    [shenheren] TEXT
);
GO
CREATE TABLE [工资编码] (
    [系数] TEXT,
    [公司名] TEXT,
    [年份] INTEGER,
    [月份] INTEGER
);
GO
CREATE TABLE [当期数据] (
    [客户id] TEXT,
    [客户名称] TEXT,
    [电话] TEXT
);
GO
CREATE TABLE [招标表] (
    [fabaozhouqi] TEXT,
    [projid] INTEGER
);
GO
CREATE TABLE [操作人员] (
    [公司名] TEXT,
    [密码] TEXT,
    [用户名] TEXT
);
GO
CREATE TABLE [整改建议] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [被检企业编号] TEXT,
    [检查地点] TEXT,
    [问题描述] TEXT,
    [整改建议] TEXT
);
GO
CREATE TABLE [施工队里程碑表] (
    [cid] INTEGER,
    [sushu] TEXT
);
GO
CREATE TABLE [账行设置] (
    [ZConm] TEXT,
    [账行ID] TEXT
);
GO
CREATE TABLE [进] (
    [供应商] TEXT,
    [供应商序号] TEXT,
    [供应商编号] TEXT,
    [单价] TEXT,
    [已供] TEXT,
    [序] TEXT,
    [开供应商编号] TEXT,
    [开支付完] INTEGER,
    [所属公司] INTEGER,
    [支出] TEXT,
    [数量] FLOAT,
    [未供] TEXT,
    [联系电话] TEXT
);
GO
CREATE TABLE [进表] (
    [供应商] TEXT,
    [所属公司] INTEGER,
    [状态] TEXT,
    [联系电话] TEXT
);
GO
CREATE TABLE [采购] (
    [供应商] TEXT,
    [单据日期] DATETIME,
    [单据类型] TEXT,
    [完成否] INTEGER,
    [数量] FLOAT
);
GO
CREATE TABLE [预算成本费用表] (
    [项目id] INTEGER
);
GO
CREATE TABLE [Clt_Maintenance_Execute] (
    [id] TEXT,
    [CompanyId] TEXT, -- 以下为售后 addshouhou 所写
    [projid] TEXT,
    [riqi] DATETIME,
    [ren] TEXT,
    [neirong] TEXT,
    [jieguo] TEXT,
    [luru] TEXT
);
GO
CREATE TABLE [Company] (
    [CompanyId] TEXT,
    [CompanyType] INTEGER,
    [ProjLevel] INTEGER,
    [ItemID] TEXT
);
GO
CREATE TABLE [CompanyZhspLevel] (
    [CompanyId] TEXT,
    [guid] TEXT
);
GO
CREATE TABLE [Customers] (
    [cCusCode] TEXT,
    [cCusName] TEXT
);
GO
CREATE TABLE [DMUser_Dept] (
    [userid] TEXT
);
GO
CREATE TABLE [ECS_NAPKINS] (
    [bgid] TEXT,
    [bjmc] TEXT,
    [fsmxktoxklt] FLOAT,
    [gg] TEXT,
    [kndj] TEXT,
    [kwfy] TEXT,
    [kwzf] TEXT,
    [nk] TEXT,
    [pmid] TEXT,
    [sggroup] TEXT,
    [sswz] TEXT,
    [typeid] TEXT,
    [wfy] FLOAT,
    [xhid] TEXT,
    [xuhao] TEXT
);
GO
CREATE TABLE [FGYX] (
    [Name] TEXT,
    [caytime] TEXT,
    [zhenci] TEXT,
    [yuansu] TEXT,
    [flag] TEXT,
    [bsName] TEXT,
    [ascTime] TEXT,
    [fjtime] TEXT,
    [Column1] TEXT
);
GO
CREATE TABLE [GY_SDimg] (
    [Cdm] TEXT,
    [mode] TEXT
);
GO
CREATE TABLE [GalnoRa_NortadorGongZ] (
    [CompanyId] TEXT,
    [Name] TEXT,
    [cid] TEXT
);
GO
CREATE TABLE [Items] (
    [Lb] TEXT,
    [Mc] TEXT
);
GO
CREATE TABLE [Ns_Dept] (
    [deptid] TEXT,
    [depttname] TEXT
);
GO
CREATE TABLE [Ns_Orgnization] (
    [deptid] TEXT
);
GO
CREATE TABLE [PublicFldlb] (
    [UserType] INTEGER,
    [bigName] TEXT,
    [PublicName] TEXT
);
GO
CREATE TABLE [RCJ] (
    [itemcode] TEXT,
    [QuDao] TEXT,
    [UID] TEXT,
    [bglx] TEXT,
    [fl] TEXT,
    [itemname] TEXT,
    [jjpro] TEXT,
    [qtotal] TEXT,
    [tzz] TEXT,
    [unitcode] TEXT,
    [zdpro] TEXT
);
GO
CREATE TABLE [SH_101] (
    [kid] TEXT,
    [pd] INTEGER
);
GO
CREATE TABLE [SH_103] (
    [kid] TEXT,
    [pd] INTEGER
);
GO
CREATE TABLE [S_x_person] (
    [iId] TEXT
);
GO
CREATE TABLE [Sbip] (
    [ItemId] TEXT,
    [Work] FLOAT
);
GO
CREATE TABLE [TQ] (
    [dd] TEXT
);
GO
CREATE TABLE [TWO_JINDU] (
    [DPR] TEXT,
    [Id] TEXT,
    [fangxiang] TEXT,
    [fxxz] TEXT,
    [guanxi] TEXT,
    [objectiveID] TEXT,
    [purpose] TEXT,
    [zhi] TEXT
);
GO
CREATE TABLE [TWO_QUANXKJSZ] (
    [Id] TEXT,
    [objectiveID] TEXT,
    [zhi] TEXT
);
GO
CREATE TABLE [Zwld] (
    [CompanyId] TEXT
);
GO
CREATE TABLE [a_fbjtz] (
    [dtime] TEXT,
    [faqiren] TEXT,
    [id] TEXT,
    [jine] FLOAT,
    [leixing] TEXT,
    [liyou] TEXT,
    [projid] TEXT,
    [shenheren] TEXT,
    [shtime] TEXT,
    [state] TEXT
);
GO
CREATE TABLE [a_gssm] (
    [pid] TEXT
);
GO
CREATE TABLE [admin] (
    [cname] TEXT,
    [uname] TEXT
);
GO
CREATE TABLE [bas_quota_machcenter] (
    [com_id] TEXT
);
GO
CREATE TABLE [bas_quota_man_power] (
    [com_id] TEXT,
    [quota_id] TEXT,
    [quota_num] TEXT
);
GO
CREATE TABLE [bas_quota_submat] (
    [com_id] TEXT,
    [quota_id] TEXT,
    [submat_active] DATETIME
);
GO
CREATE TABLE [bas_sort] (
    [sj_area] TEXT,
    [sj_id] TEXT,
    [sj_level] INTEGER,
    [sj_name] TEXT
);
GO
CREATE TABLE [baseInfo] (
    [id] INTEGER,
    [lv] TEXT
);
GO
CREATE TABLE [bill_gmain] (
    [aa_settletype] TEXT,
    [bill_number] TEXT
);
GO
CREATE TABLE [budget] (
    [sort] TEXT,
    [sort2] TEXT,
    [tid] TEXT
);
GO
CREATE TABLE [chaiyongjine] (
    [id] TEXT,
    [projid] TEXT
);
GO
CREATE TABLE [chengbao] (
    [id] TEXT,
    [title] TEXT
);
GO
CREATE TABLE [childbudget] (
    [orderid] TEXT
);
GO
CREATE TABLE [cly1] (
    [名称] TEXT,
    [所属公司] INTEGER,
    [编号] TEXT
);
GO
CREATE TABLE [comAdmin] (
    [companyid] TEXT,
    [id] TEXT
);
GO
CREATE TABLE [cpModel] (
    [cname] TEXT
);
GO
CREATE TABLE [cpSpec] (
    [cname] TEXT
);
GO
CREATE TABLE [cpUnit] (
    [cname] TEXT
);
GO
CREATE TABLE [dcCompany] (
    [id] INTEGER,
    [name] TEXT
);
GO
CREATE TABLE [didian] (
    [dd] TEXT
);
GO
CREATE TABLE [dinge] (
    [QuDao] TEXT,
    [UID] TEXT,
    [bglx] TEXT,
    [code] TEXT,
    [fl] TEXT,
    [itemcode] TEXT,
    [itemname] TEXT,
    [jjpro] TEXT,
    [qtotal] TEXT,
    [tzz] TEXT,
    [unitcode] TEXT,
    [zdpro] TEXT
);
GO
CREATE TABLE [dingeshuliangcai] (
    [启用] INTEGER,
    [料品] TEXT
);
GO
CREATE TABLE [dinggouGys] (
    [flag] TEXT,
    [gyscust] TEXT,
    [gysemail] TEXT,
    [gysfax] TEXT,
    [gysid] TEXT,
    [gysmain] TEXT,
    [gysname] TEXT,
    [gysphone] TEXT,
    [gysqq] TEXT,
    [gystel] TEXT,
    [id] TEXT,
    [sendflag] TEXT
);
GO
CREATE TABLE [dinggouGysLog] (
    [flag] TEXT,
    [gyscust] TEXT,
    [gysemail] TEXT,
    [gysfax] TEXT,
    [gysid] TEXT,
    [gysmain] TEXT,
    [gysphone] TEXT,
    [gysqq] TEXT,
    [gystel] TEXT,
    [sendflag] TEXT
);
GO
-- dranoViaID<CompanyId>: the posts (岗位) of a company, one table per company (cLevelSet reads
-- "dranoViaID" + UserInfo.CompanyId); dranoViaGangWei.companyid holds the post's id.
CREATE TABLE [dranoViaID10000] (
    [id] TEXT,
    [t] TEXT
);
GO
CREATE TABLE [dwbianhao] (
    [title] TEXT
);
GO
CREATE TABLE [estimate] (
    [detailid] INTEGER,
    [estimatetype] INTEGER,
    [price] FLOAT,
    [sheetid] INTEGER
);
GO
CREATE TABLE [findinfo] (
    [memo] TEXT,
    [pid] TEXT,
    [shixiao] TEXT
);
GO
CREATE TABLE [fkq] (
    [gh] TEXT,
    [rq] TEXT
);
GO
CREATE TABLE [go_oftenjob] (
    [jid] TEXT
);
GO
CREATE TABLE [go_try] (
    [tid] TEXT
);
GO
CREATE TABLE [gsb] (
    [id] INTEGER,
    [jc] TEXT
);
GO
CREATE TABLE [guestclient] (
    [COMMENT] TEXT,
    [PERSONID] TEXT,
    [YN] INTEGER,
    [DATE] DATETIME
);
GO
CREATE TABLE [ipUserInfo] (
    [ipPassword] TEXT,
    [ipProperty] TEXT
);
GO
CREATE TABLE [jbgly_] (
    [fbfx] TEXT
);
GO
CREATE TABLE [k_cailiaoruku] (
    [zBillno] TEXT
);
GO
CREATE TABLE [km_main] (
    [compid] TEXT,
    [mingcheng] TEXT,
    [mxid] TEXT
);
GO
CREATE TABLE [kq] (
    [gh] TEXT,
    [rq] TEXT
);
GO
CREATE TABLE [kqdw] (
    [treeid] TEXT,
    [name] TEXT,
    [xuhao] INTEGER -- ModeKu
);
GO
CREATE TABLE [mManager_Mach] (
    [Mac_pk] TEXT,
    [Main_pk] TEXT,
    [buildpk] INTEGER,
    [fAvgDat] TEXT,
    [iCount] TEXT,
    [xiangmuId] TEXT
);
GO
CREATE TABLE [mManager_ManPower] (
    [Main_pk] TEXT,
    [build_pk] INTEGER,
    [fAvgDat] TEXT,
    [fcost] TEXT,
    [gId] TEXT,
    [iCount1] TEXT,
    [sName] TEXT,
    [sPmanSort] TEXT,
    [xiangmuId] TEXT
);
GO
CREATE TABLE [mPrice_3] (
    [gId] TEXT,
    [pManSort] TEXT,
    [pManSort2] TEXT
);
GO
CREATE TABLE [mSupplier] (
    [mSupplierID] TEXT,
    [mSupplierName] TEXT
);
GO
CREATE TABLE [material] (
    [cid] INTEGER,
    [expirydate] DATETIME,
    [upStatus] INTEGER,
    [autoID] INTEGER, -- 材料号（decailiao）
    [materialName] TEXT,
    [pinpai] TEXT,
    [unit] TEXT,
    [spec] TEXT,
    [danwei] TEXT,
    [price] FLOAT,
    [price2] FLOAT,
    [updateTime] DATETIME,
    [materialType] TEXT -- 类别 (decailiao), cailzs's class box
);
GO
CREATE TABLE [ms_builddaily] (
    [Fileid] TEXT,
    [attchmentKind] INTEGER,
    [projId] INTEGER,
    [recordtype] INTEGER
);
GO
CREATE TABLE [nortador_book] (
    [cBookId] TEXT,
    [cMemo] TEXT,
    [cNum] INTEGER,
    [cVouch] TEXT,
    [checkIn] TEXT,
    [checkOut] TEXT,
    [dDate] TEXT,
    [nRoomId] TEXT,
    [useFlag] TEXT
);
GO
CREATE TABLE [nortador_member] (
    [cContact] TEXT,
    [cDescriptor] TEXT,
    [cMobile] TEXT,
    [cName] TEXT
);
GO
CREATE TABLE [nortador_room] (
    [cName] TEXT,
    [nRoomId] TEXT
);
GO
CREATE TABLE [operation] (
    [oname] TEXT,
    [value2] TEXT
);
GO
CREATE TABLE [pj11] (
    [id] INTEGER,
    [pj17] TEXT
);
GO
CREATE TABLE [projInfo] (
    [Kid] INTEGER,
    [pid] TEXT
);
GO
CREATE TABLE [projMaxTab] (
    [projId] INTEGER,
    [projMax] TEXT
);
GO
CREATE TABLE [project_infoTab] (
    [child_id] INTEGER,
    [proj_name] TEXT
);
GO
CREATE TABLE [projectset] (
    [projectid] INTEGER,
    [projectname] TEXT
);
GO
CREATE TABLE [rj_Login] (
    [Cdm] TEXT,
    [Dwmb] TEXT,
    [FWdt] TEXT,
    [email] TEXT,
    [gh] TEXT
);
GO
CREATE TABLE [ryb1] (
    [name] TEXT
);
GO
CREATE TABLE [s6_Customerlog] (
    [cCompany] TEXT,
    [cNewpass] TEXT,
    [cOperator] TEXT,
    [cPass] TEXT,
    [time] TEXT
);
GO
CREATE TABLE [s6_depart] (
    [uID] TEXT,
    [uName] TEXT,
    [uTypeidbig] INTEGER
);
GO
CREATE TABLE [s_wz] (
    [SOR_MODULUS] TEXT,
    [sor_region] TEXT,
    [sor_type] TEXT
);
GO
CREATE TABLE [s_zw] (
    [SOR_MODULUS] TEXT,
    [sor_region] TEXT,
    [sor_type] TEXT
);
GO
CREATE TABLE [sales] (
    [wlPid] INTEGER,
    [xTypepCount] INTEGER,
    [销售类型] TEXT,
    [销售额] FLOAT,
    [平台收取货款] FLOAT,
    [其他金额] FLOAT
);
GO
CREATE TABLE [san] (
    [sddali] TEXT
);
GO
-- selviTia_gzlxba: piecework records of a worker (uid = yUserInfo.Id, xm his name): product (ctm code, ctmmo name),
-- process (cpmc), quantity (num) at a unit price (djh); Addgzlxlx adds one, Addtcjf edits one, Showtcff lists them.
CREATE TABLE [selviTia_gzlxba] (
    [addtime] DATETIME,
    [cpmc] TEXT,
    [ctm] TEXT,
    [ctmmo] TEXT,
    [djh] FLOAT,
    [id] INTEGER,
    [num] FLOAT,
    [uid] TEXT,
    [xm] TEXT
);
GO
CREATE TABLE [selviTia_tcb] (
    [id] TEXT
);
GO
CREATE TABLE [showzhangye] (
    [bid] TEXT,
    [kuan] FLOAT
);
GO
CREATE TABLE [smPrice] (
    [ID] TEXT,
    [mName] TEXT,
    [mSpec] TEXT,
    [两级包装数量] TEXT,
    [两级包装数量单位] TEXT,
    [供应商] TEXT,
    [参考利润] FLOAT,
    [参考市场乘数] FLOAT,
    [品牌] TEXT,
    [型号] TEXT,
    [成本单价] FLOAT,
    [数量] TEXT,
    [数量单位] TEXT,
    [级别] TEXT
);
GO
CREATE TABLE [sm_plantype] (
    [getCompanyId] INTEGER,
    [gsid] INTEGER
);
GO
CREATE TABLE [sm_u] (
    [pass] TEXT,
    [uname] TEXT
);
GO
CREATE TABLE [smallType] (
    [c1] TEXT,
    [c3] TEXT
);
GO
CREATE TABLE [smbook_send] (
    [bid] TEXT,
    [gtime] DATETIME,
    [id] TEXT,
    [msg] TEXT
);
GO
CREATE TABLE [smj3] (
    [aꙋ_] TEXT,
    [bz_] TEXT,
    [fault_㉗] TEXT,
    [gradeLength] TEXT,
    [gꗊ_㉝] TEXT,
    [jidicount] TEXT,
    [pos_㉖] TEXT,
    [projid] INTEGER,
    [qk_᫶] TEXT,
    [roadinfo_㊋] TEXT,
    [rꙉ_] TEXT
);
GO
CREATE TABLE [smoa_bjbiao] (
    [msgrid] TEXT,
    [biaoti] TEXT, -- AddBiji: 笔记 标题, 内容, 时间, 记录人
    [neirong] TEXT,
    [shijian] DATETIME,
    [username] TEXT
);
GO
CREATE TABLE [smoa_crm] (
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_fankuijilu] (
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_gd2] (
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_gysrd] (
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_jhfx] (
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_rydaninfo] (
    [msgrid] TEXT
);
GO
CREATE TABLE [smoa_zb_yy] (
    [msgrid] TEXT
);
GO
CREATE TABLE [supply] (
    [leixing] INTEGER,
    [wanggouyjcode] TEXT
);
GO
CREATE TABLE [synet_UserTable] (
    [username] TEXT,
    [image] BLOB
);
GO
CREATE TABLE [tUser] (
    [Creator] TEXT,
    [EmpName] TEXT,
    [UserName] TEXT
);
GO
CREATE TABLE [tab_project] (
    [id] TEXT,
    [p_id] TEXT
);
GO
CREATE TABLE [table47] (
    [aa] TEXT,
    [bb] TEXT,
    [id] TEXT
);
GO
CREATE TABLE [taskname] (
    [id] TEXT
);
GO
CREATE TABLE [tbGaiSuanSubData] (
    [id] TEXT,
    [dw] TEXT,
    [itemID] TEXT,
    [itemName] TEXT,
    [jl] TEXT,
    [kcl] TEXT,
    [memo] TEXT,
    [qdj] TEXT,
    [shuie] TEXT,
    [srcID] TEXT,
    [vcProj] TEXT
);
GO
CREATE TABLE [tb_gswt] (
    [adjust] TEXT,
    [code] TEXT,
    [comp] TEXT,
    [dm] TEXT,
    [fileid] TEXT,
    [gclj] TEXT,
    [labprice] TEXT,
    [labtotal] TEXT,
    [main] TEXT,
    [mat] TEXT,
    [mattotal] TEXT,
    [mech] TEXT,
    [mechtotal] TEXT,
    [mount] TEXT,
    [name] TEXT,
    [r1] TEXT,
    [r2] TEXT,
    [sa] TEXT,
    [total] TEXT,
    [tru] TEXT,
    [unit] TEXT,
    [werestatus] TEXT,
    [wl] TEXT
);
GO
CREATE TABLE [tbyg] (
    [YgHYZT] TEXT,
    [YgXB] TEXT,
    [YgZW] TEXT,
    [dwid] INTEGER,
    [ysid] TEXT,
    [Gh] TEXT,
    [YgMC] TEXT,
    [Yglxfs] TEXT
);
GO
CREATE TABLE [tmBrand] (
    [closed] INTEGER,
    [kind] TEXT
);
GO
CREATE TABLE [usertable] (
    [compid] INTEGER,
    [tongjiid] TEXT,
    [username] TEXT
);
GO
CREATE TABLE [v_company] (
    [category_ident] INTEGER,
    [company_id] TEXT,
    [company_name] TEXT,
    [del] INTEGER
);
GO
CREATE TABLE [v_vendor_user] (
    [id] INTEGER,
    [isTest] INTEGER,
    [vendorId] INTEGER
);
GO
CREATE TABLE [vbipinfo] (
    [vbip] TEXT,
    [vbsj] DATETIME
);
GO
CREATE TABLE [wastebasket] (
    [Pid] TEXT,
    [sqlstring] TEXT
);
GO
-- woadd: the days that 计划任务列表 (WoaddJ) marks are the sm_plan rows that WolistJ writes for the day (Via).
CREATE VIEW [woadd] AS SELECT [getCompanyId] AS [CPnId], [gsid] AS [wAuserid], [title] AS [waneiry], [Via] AS [wasajf],
    [color] AS [wbanset] FROM [sm_plan];
GO
CREATE TABLE [xm] (
    [ysh] TEXT,
    [did] TEXT
);
GO
CREATE TABLE [xxqc] (
    [qea] DATETIME
);
GO
-- xxls: the oil cards' ledger (流水) that ShowRi2 lists from the opening date in xxqc; its columns are the
-- names ShowRi2.datab binds: 日期, 油卡, 单位, 车牌, 油品, 数量, 充卡/现金/月结金额, 余额, 优惠, 拉卡拉累计, 备注, 加油金额/数量.
CREATE TABLE [xxls] (
    [rq] DATETIME,
    [yhmc] TEXT,
    [dwmc] TEXT,
    [cphm] TEXT,
    [ypmc] TEXT,
    [sl] FLOAT,
    [ccje] FLOAT,
    [xjje] FLOAT,
    [yjje] FLOAT,
    [yeje] FLOAT,
    [yhje] FLOAT,
    [lkljje] FLOAT,
    [bz] TEXT,
    [jyje] FLOAT,
    [jysl] FLOAT
);
GO
CREATE TABLE [y_operate] (
    [changedate] DATETIME,
    [materialcode] TEXT
);
GO
CREATE TABLE [ygzd1] (
    [ZDValue] TEXT,
    [zdzd] TEXT
);
GO
CREATE TABLE [ygzd2] (
    [zdvalue] TEXT,
    [zdzd] TEXT
);
GO
CREATE TABLE [ygzd3] (
    [ZDText] TEXT,
    [zdvalue] TEXT
);
GO
CREATE TABLE [yss_head] (
    [danwei] TEXT,
    [fbfx] TEXT,
    [guige] TEXT,
    [jsfs] TEXT,
    [jxzyf] TEXT,
    [jxzyfzb] FLOAT,
    [projid] TEXT,
    [px] TEXT,
    [sl] FLOAT,
    [tgsl] FLOAT,
    [tip] TEXT,
    [x1] TEXT,
    [x10] TEXT,
    [x11] TEXT,
    [x12] TEXT,
    [x13] TEXT,
    [x14] TEXT,
    [x15] TEXT,
    [x2] TEXT,
    [x3] TEXT,
    [x4] TEXT,
    [x5] TEXT,
    [x6] TEXT,
    [x7] TEXT,
    [x8] TEXT,
    [x9] TEXT,
    [xiangmubianhao] TEXT,
    [xmmc] TEXT,
    [yhqje] TEXT
);
GO
CREATE TABLE [z_p_xm] (
    [kid] INTEGER,
    [zxx_name] TEXT
);
GO
CREATE TABLE [zb_] (
    [fbfx] TEXT
);
GO
CREATE TABLE [zhiuan] (
    [gdym] TEXT,
    [zgid] TEXT
);
GO
CREATE TABLE [zhongbiao] (
    [审核状态] INTEGER,
    [客户姓名] TEXT
);
GO
CREATE TABLE [zx_company] (
    [name] TEXT,
    [companyID] TEXT
);
GO
CREATE TABLE [供应商表] (
    [供应商] TEXT,
    [供应商编号] TEXT,
    [所属公司] TEXT
);
GO
CREATE TABLE [关系user_联动] (
    [户号] TEXT
);
GO
CREATE TABLE [售后跟进纪录] (
    [客户档案id] TEXT,
    [id] TEXT, -- 以下为客户跟进 khgj 所写、客户档案（Addgzhuang）所列
    [日期] DATETIME,
    [内容] TEXT,
    [售前类型] TEXT,
    [售后类型] TEXT,
    [跟进方式] TEXT,
    [跟进结果] TEXT,
    [下访时间] DATETIME,
    [下提时间] DATETIME,
    [交单日期] DATETIME,
    [跟踪意向] TEXT
);
GO
-- message: UserInfo.SendOneMsg 发出的消息；fb_id 为关联的单据（ShowGuan3 按营销活动列出）
CREATE TABLE [message] (
    [message_title] TEXT,
    [start] DATETIME,
    [over] DATETIME,
    [message_people] TEXT,
    [message_value] TEXT,
    [company_id] TEXT,
    [message_fb] TEXT,
    [fb_id] TEXT
);
GO
-- xunjian: 工程（pid）的巡检记录（Xuan3）
CREATE TABLE [xunjian] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [pid] TEXT,
    [riqi] DATETIME,
    [jcren] TEXT,
    [neirong] TEXT
);
GO
-- gcm: 工程记事（AddGcM），每个工程每天一条
CREATE TABLE [gcm] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [projid] TEXT,
    [jid] TEXT,
    [riqi] TEXT,
    [ren] TEXT,
    [neirong] TEXT
);
GO
CREATE TABLE [地点] (
    [地点] TEXT
);
GO
CREATE TABLE [客户档案资料] (
    [公司背景] TEXT,
    [客户档案id] TEXT,
    [楼层] TEXT,
    [电梯] TEXT,
    [装饰email] TEXT,
    [装饰传真] TEXT,
    [装饰着重点] TEXT,
    [装饰要求] TEXT
);
GO
CREATE TABLE [工资] (
    [id] INTEGER,
    [公司名] TEXT,
    [凭证] TEXT,
    [制单日期] DATETIME,
    [制表人] TEXT,
    [审核人] TEXT,
    [年份] TEXT,
    [总经理] TEXT,
    [月份] TEXT
);
GO
CREATE TABLE [库存总表] (
    [id] INTEGER PRIMARY KEY
);
GO
CREATE TABLE [操作权限分配] (
    [权限] TEXT,
    [权限项] INTEGER,
    [用户名] TEXT
);
GO
CREATE TABLE [被检企业信息] (
    [被检企业编号] TEXT,
    [被检单位简称] TEXT
);
GO
CREATE TABLE [计划合同部明细清单] (
    [项目ID] TEXT
);
GO
CREATE TABLE [账行明细表] (
    [账行ID] TEXT,
    [账行号] TEXT
);
GO
-- 门店: a company's stores; ShowUserInfo offers their 门店名称 and saves the store's 职务 (the 门店名称 of its posts in 职务).
CREATE TABLE [门店] (
    [公司代号] TEXT,
    [门店名称] TEXT,
    [职务] TEXT
);
GO
INSERT INTO [门店] ([公司代号], [门店名称], [职务]) VALUES ('10000', '总店', '总店');
GO
-- 员工档案: 卡号 is the number the database gives a new row (ShowUserInfo.cs reads it back by 姓名).
CREATE TRIGGER [员工档案_卡号] AFTER INSERT ON [员工档案]
BEGIN
    UPDATE [员工档案] SET [卡号] = NEW.rowid WHERE rowid = NEW.rowid;
END;
GO
-- Rows needed to log in and start.
-- wwww: company 10000. UserInfo.User(groupid) reads caiDanR/caiDanW (menus the group may not read /
-- write, comma separated; empty: none withheld) of the row whose cccc is the group, and the company's
-- name (bbbb), tel, 地址, 简介 and 说明 from the first row.
INSERT INTO [wwww] ([CompanyId], [cccc], [bbbb], [caiDanR], [caiDanW], [tel], [地址], [简介], [说明])
VALUES (10000, 1, '州市测绘地理信息数字化管理系统', '', '', '', '', '', '');
-- users: the login. password holds smMd5.EnText(password, "jolon.ldm"), as Dll/Shou.cs checks it.
-- level: the screens look for these words in UserInfo.Level (IndexOf), and Shou lists the users whose level holds 会计管理;
-- a word inside another (管理员, 销售, 财务, 修改, 预算造价, zzpz, A, 0, 1) is met by it. Left out: 业务员 and admin, which
-- take rights away (ShowWlYG, AddDe), and the scrambled, hashed or emptied words. Digits 2-5 here hide AddDe2's prices (nothing opens it).
INSERT INTO [users] ([id], [userid], [username], [password], [level], [name], [Nickname])
VALUES (1, '1', 'admin', '34D6E9DF7A4BF98C', '超级管理员;客户过滤;增加定额;修改定额;删除定额;查看定额;ta14639;dge;gc_ys_yusuanneikong;gc_ys_bjde;gc_ys_ysbianji;gc_ys_tjxm;录入员;采购;A0055001131;A0055001141;A0055001151;收款管理;预览意向;跟进客户;专卖店属性管理;购房排名;[系统设置];工装其他;修改客户信息;预算造价菜单;删除客户;添加回访;回访小结;发送短信;发送彩信;发送文字短信;产品设计;工装报价;~财务管理~;数据分析管理;客户管理;销售经理;董事长;总监;监事;设计师;电工;增加数据;修改记录;删除记录;查看记录;#;任务管理员;灌装工;系统管理员;供应商模块;A2;withdrawRed;idReview;0006;0007;0029;bbbm;bmd;status_rz;角色管理;角色删;001;002;市场事业;业务组;网站运营组;2618;用户管理;会计管理;jdoe;zzpzc;J四;kc_cl_dclb;Sys1;Sys2;Sys3;56;57;58;財務', '管理员', '管理员');
-- [user]: the user's power group (showMenu.powerNameId), the group whose rights wwww keeps (cccc 1).
INSERT INTO [user] ([userName], [powerId]) VALUES ('admin', 1);
-- userinfo: lymu keeps the desk-top tiles the user shows (UserInfo.zm; the desk-top saves it here).
INSERT INTO [userinfo] ([id], [name], [Username], [lymu]) VALUES (1, 'admin', 'admin', '业务机会-客户-供应商-项目派工-进度-费用-固定资产-概算-考勤-售后-单据-计划-购买-借用-物料-备忘录-工作日志-图库-库存管理-笔记-通讯-规章-市场分析-付款-');
-- usertable: the user's 统计 id (tongjiid) in the company; the desk lists the messages (testuser) kept under it.
INSERT INTO [usertable] ([compid], [tongjiid], [username]) VALUES (10000, '1', 'admin');
-- ryb1: the staff whose attendance is kept (考勤管理 lists and picks these names; 姓名 in vkq).
INSERT INTO [ryb1] ([name]) VALUES ('admin');
-- 员工档案: the seeded user on the staff (卡号 1, its userid); 员工总表 lists it through yUserInfo.
INSERT INTO [员工档案] ([公司代号], [姓名]) VALUES ('10000', '管理员');
-- dranoViaID10000: the company's post (the seeded user's level); dranoViaGangWei: its rights, that 公司岗位设置 sets.
INSERT INTO [dranoViaID10000] ([id], [t]) VALUES ('1', '超级管理员');
INSERT INTO [dranoViaGangWei] ([companyid]) VALUES ('1');
-- TableColAndWF_PublicSet: a row for each flow default of the company that 流程调试默认值 (LiuCM) sets; SFBSD off.
INSERT INTO [TableColAndWF_PublicSet] ([Company], [PublicName], [SFBSD]) VALUES
    ('10000', 'ShiJii', 0), ('10000', 'RuTingShi', 0), ('10000', 'ShiGongGLR', 0), ('10000', 'ShengChanGLY', 0),
    ('10000', 'DesignR', 0), ('10000', 'Shenhey', 0), ('10000', 'PlanR', 0), ('10000', 'ShangJi', 0),
    ('10000', 'ChanZQGLY', 0), ('10000', 'ZongJLY', 0), ('10000', 'DepartAM', 0), ('10000', 'DuCai', 0),
    ('10000', 'DengJW', 0), ('10000', 'DengJRY', 0), ('10000', 'YiJian', 0), ('10000', 'TongZhi', 0),
    ('10000', 'Cost', 0), ('10000', 'BaoGaoC', 0), ('10000', 'WenGaoC', 0), ('10000', 'JianShuC', 0),
    ('10000', 'KaiHiJL', 0), ('10000', 'GongZhiSH', 0), ('10000', 'MuBSheHSL', 0), ('10000', 'ZhunBZY', 0),
    ('10000', 'RenZTZ', 0);
GO
CREATE PROCEDURE gethui2g @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year);
GO
CREATE PROCEDURE gethui2g1d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(1,2,3));
GO
CREATE PROCEDURE gethui2g2d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(4,5,6));
GO
CREATE PROCEDURE gethui2g3d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(7,8,9));
GO
CREATE PROCEDURE gethui2g4d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy=@year and zhangm in(10,11,12));
GO
CREATE PROCEDURE gethui2j @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year);
GO
CREATE PROCEDURE gethui2j1d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(1,2,3));
GO
CREATE PROCEDURE gethui2j2d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(4,5,6));
GO
CREATE PROCEDURE gethui2j3d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(7,8,9));
GO
CREATE PROCEDURE gethui2j4d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy=@year and zhangm in(10,11,12));
GO
CREATE PROCEDURE gethui2 @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year);
GO
CREATE PROCEDURE gethui21d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(1,2,3));
GO
CREATE PROCEDURE gethui22d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(4,5,6));
GO
CREATE PROCEDURE gethui23d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(7,8,9));
GO
CREATE PROCEDURE gethui24d @year varchar(4) AS
select sum(isnull(gczjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(qtsr,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(fbk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(tck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(qtzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(hzk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(xiaoguo,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select 0;
select sum(isnull(ysgck,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz4,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz4t,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(sjf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select 0;
select sum(isnull(sjglf,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(jzfc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(zjxk,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz5,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(yz6,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(zzzc,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
select sum(isnull(rzjj,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy=@year and zhangm in(10,11,12));
GO
CREATE PROCEDURE proc_kqinsert4db @nian varchar(4), @lx int, @yue varchar(2) AS
select 姓名 as pj31,
max(case when day(日期)=1 then 1 else 0 end) as tjd1,
max(case when day(日期)=2 then 1 else 0 end) as tjd2,
max(case when day(日期)=3 then 1 else 0 end) as tjd3,
max(case when day(日期)=4 then 1 else 0 end) as tjd4,
max(case when day(日期)=5 then 1 else 0 end) as tjd5,
max(case when day(日期)=6 then 1 else 0 end) as tjd6,
max(case when day(日期)=7 then 1 else 0 end) as tjd7,
max(case when day(日期)=8 then 1 else 0 end) as tjd8,
max(case when day(日期)=9 then 1 else 0 end) as tjd9,
max(case when day(日期)=10 then 1 else 0 end) as tjd10,
max(case when day(日期)=11 then 1 else 0 end) as tjd11,
max(case when day(日期)=12 then 1 else 0 end) as tjd12,
max(case when day(日期)=13 then 1 else 0 end) as tjd13,
max(case when day(日期)=14 then 1 else 0 end) as tjd14,
max(case when day(日期)=15 then 1 else 0 end) as tjd15,
max(case when day(日期)=16 then 1 else 0 end) as tjd16,
max(case when day(日期)=17 then 1 else 0 end) as tjd17,
max(case when day(日期)=18 then 1 else 0 end) as tjd18,
max(case when day(日期)=19 then 1 else 0 end) as tjd19,
max(case when day(日期)=20 then 1 else 0 end) as tjd20,
max(case when day(日期)=21 then 1 else 0 end) as tjd21,
max(case when day(日期)=22 then 1 else 0 end) as tjd22,
max(case when day(日期)=23 then 1 else 0 end) as tjd23,
max(case when day(日期)=24 then 1 else 0 end) as tjd24,
max(case when day(日期)=25 then 1 else 0 end) as tjd25,
max(case when day(日期)=26 then 1 else 0 end) as tjd26,
max(case when day(日期)=27 then 1 else 0 end) as tjd27,
max(case when day(日期)=28 then 1 else 0 end) as tjd28,
max(case when day(日期)=29 then 1 else 0 end) as tjd29,
max(case when day(日期)=30 then 1 else 0 end) as tjd30,
max(case when day(日期)=31 then 1 else 0 end) as tjd31,
count(distinct day(日期)) as tjd32
from vkq where year(日期)=convert(int,@nian) and month(日期)=convert(int,@yue) group by 姓名 order by 姓名;
GO
CREATE PROCEDURE proc_kqinsert4dbnq @nian varchar(4), @lx int, @yue varchar(2) AS
select 姓名 as pj31,
sum(case when day(日期)=1 then 1 else 0 end) as tjd1,
sum(case when day(日期)=2 then 1 else 0 end) as tjd2,
sum(case when day(日期)=3 then 1 else 0 end) as tjd3,
sum(case when day(日期)=4 then 1 else 0 end) as tjd4,
sum(case when day(日期)=5 then 1 else 0 end) as tjd5,
sum(case when day(日期)=6 then 1 else 0 end) as tjd6,
sum(case when day(日期)=7 then 1 else 0 end) as tjd7,
sum(case when day(日期)=8 then 1 else 0 end) as tjd8,
sum(case when day(日期)=9 then 1 else 0 end) as tjd9,
sum(case when day(日期)=10 then 1 else 0 end) as tjd10,
sum(case when day(日期)=11 then 1 else 0 end) as tjd11,
sum(case when day(日期)=12 then 1 else 0 end) as tjd12,
sum(case when day(日期)=13 then 1 else 0 end) as tjd13,
sum(case when day(日期)=14 then 1 else 0 end) as tjd14,
sum(case when day(日期)=15 then 1 else 0 end) as tjd15,
sum(case when day(日期)=16 then 1 else 0 end) as tjd16,
sum(case when day(日期)=17 then 1 else 0 end) as tjd17,
sum(case when day(日期)=18 then 1 else 0 end) as tjd18,
sum(case when day(日期)=19 then 1 else 0 end) as tjd19,
sum(case when day(日期)=20 then 1 else 0 end) as tjd20,
sum(case when day(日期)=21 then 1 else 0 end) as tjd21,
sum(case when day(日期)=22 then 1 else 0 end) as tjd22,
sum(case when day(日期)=23 then 1 else 0 end) as tjd23,
sum(case when day(日期)=24 then 1 else 0 end) as tjd24,
sum(case when day(日期)=25 then 1 else 0 end) as tjd25,
sum(case when day(日期)=26 then 1 else 0 end) as tjd26,
sum(case when day(日期)=27 then 1 else 0 end) as tjd27,
sum(case when day(日期)=28 then 1 else 0 end) as tjd28,
sum(case when day(日期)=29 then 1 else 0 end) as tjd29,
sum(case when day(日期)=30 then 1 else 0 end) as tjd30,
sum(case when day(日期)=31 then 1 else 0 end) as tjd31,
count(*) as tjd32
from vkq where year(日期)=convert(int,@nian) and month(日期)=convert(int,@yue) group by 姓名 order by 姓名;
GO
CREATE PROCEDURE tianc @UserName varchar(50) AS
select 会员级别, count(*) as 会员数量 from member group by 会员级别;
select 会员级别, sum(isnull(购买金额,0)) as 购买金额 from member group by 会员级别;
select sum(isnull(销售额,0)) as 总销售额,
sum(case when 销售类型='自营' then isnull(销售额,0) else 0 end) as 自营销售额,
sum(case when 销售类型 in('代收','代送') then isnull(销售额,0) else 0 end) as 代收代送商品销售额,
sum(case when 销售类型='代收' then isnull(销售额,0) else 0 end) as 代收商品销售额,
sum(case when 销售类型='代送' then isnull(销售额,0) else 0 end) as 代送商品销售额,
sum(isnull(平台收取货款,0)) as 平台收取货款,
sum(case when 销售类型<>'自营' then isnull(销售额,0)-isnull(平台收取货款,0) else 0 end) as [应付商户（自营除外）款],
sum(isnull(其他金额,0)) as 其他金额
from sales;
GO
CREATE PROCEDURE xp_gtds @gdrl int, @uname varchar(50), @gdrtype int, @uname2 varchar(50) AS
select * from atdgz a where a.userid=@uname
and (select count(*) from atdgz b where b.userid=a.userid and (b.gdym>a.gdym or (b.gdym=a.gdym and b.gym>a.gym)))<2
order by a.gdym, a.gym;
GO
CREATE PROCEDURE XP_gtg @uname varchar(50), @uname2 varchar(50) AS
select @uname as userid
union all
select @uname2 as userid;
GO
CREATE PROCEDURE sp_query_gift_main @hid varchar(50) AS
select id, material_name, material_spec, gift_cost, gift_recount from v_gift where projId=@hid and del=0;
GO
CREATE PROCEDURE sp_query_activ_main @hid varchar(50) AS
select gift_id, qc_name, qci_amount, qck_noted from v_qg_items where projId=@hid;
GO
CREATE PROCEDURE sp_query_Activity_Collection @hid varchar(50) AS
select plubh, mater, offer from t_商品 where proj=@hid;
GO
CREATE PROCEDURE cpAddMallProduct @ID int, @qtName varchar(100), @qtBrand varchar(100), @qtModel varchar(100),
@qtSpec varchar(100), @qtUnitsF varchar(50), @qtUnitsS varchar(50), @qtBoxingF varchar(50), @qtBoxingS varchar(50),
@qtSupplier varchar(50), @qnType int, @qnCost money, @qnPrice money, @qtLevel varchar(50), @quMemo varchar(200) AS
insert into cpMallProducts (qtName, qtBrand, qtModel, qtSpec, qtUnitsF, qtUnitsS, qtBoxingF, qtBoxingS, qtSupplier, qnType, qnCost, qnPrice, qtLevel, quMemo)
values (@qtName, @qtBrand, @qtModel, @qtSpec, @qtUnitsF, @qtUnitsS, @qtBoxingF, @qtBoxingS, @qtSupplier, @qnType, @qnCost, @qnPrice, @qtLevel, @quMemo);
GO
CREATE PROCEDURE Deleyingshou @bill_number varchar(50), @CompanyId varchar(20) AS
delete from bill_gmain where bill_number=@bill_number;
delete from khuduizhangqc where danhao=@bill_number and name=@CompanyId;
GO
CREATE PROCEDURE SoftMa_DelFile @CompanyId varchar(20), @FileName varchar(200) AS
delete from tb_file where projid=@CompanyId and isnull(filename,'')=@FileName;
select * from tb_file where projid=@CompanyId;
GO
