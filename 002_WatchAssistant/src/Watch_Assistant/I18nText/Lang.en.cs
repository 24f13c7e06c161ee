// Create from: Toolbelt.Blazor.I18nText.Interfaces.I18nTextCodeGenerator

using Toolbelt.Blazor.I18nText;
using Toolbelt.Blazor.I18nText.Interfaces;

namespace Watch_Assistant.I18nText
{
    /// <summary>
    /// Generated from the project's text tables, so hand edits here are lost when the tables are
    /// rebuilt. Each public string field is one text key. The fields have no initializer and stay
    /// null until the library loads a language table and assigns them by name.
    /// </summary>
    public class Lang : I18nTextFallbackLanguage, I18nTextLateBinding, I18nTextTableHash
    {
        /// <summary>
        /// Identifies the text table these fields were generated against. It must be the value the
        /// generator wrote, so it changes only by regenerating.
        /// </summary>
        string I18nTextTableHash.Hash => "5zvh688vqz";
        /// <summary>
        /// English is the language the library falls back to when the requested language has no
        /// table.
        /// </summary>
        string I18nTextFallbackLanguage.FallBackLanguage => "en";

        /// <summary>
        /// Looks a text up by its key name at run time rather than through a field. The key must
        /// spell a field of this class exactly, and a renamed field breaks every caller that passes
        /// the old name as a string.
        /// </summary>
        public string this[string key] => I18nTextExtensions.GetFieldValue<Lang>(this, key);

        /// <summary>
        /// 不满意
        /// </summary>
        public string AppraiseType_Dissatisfied;

        /// <summary>
        /// 非常不满意
        /// </summary>
        public string AppraiseType_MoreDisSatisfied;

        /// <summary>
        /// 非常满意
        /// </summary>
        public string AppraiseType_MoreSatisfied;

        /// <summary>
        /// 满意
        /// </summary>
        public string AppraiseType_Satisfied;

        /// <summary>
        /// 应用
        /// </summary>
        public string Btn_Apply;

        /// <summary>
        /// 连接
        /// </summary>
        public string Btn_Connect;

        /// <summary>
        /// 清空记录
        /// </summary>
        public string Btn_DeleteCaller;

        /// <summary>
        /// 删除记录
        /// </summary>
        public string Btn_DeleteRecord;

        /// <summary>
        /// 发射器录像
        /// </summary>
        public string Btn_ReciverRecord;

        /// <summary>
        /// 发射器计数
        /// </summary>
        public string Btn_ReciverRecordCount;

        /// <summary>
        /// 恢复设置
        /// </summary>
        public string Btn_Restore;

        /// <summary>
        /// 查询
        /// </summary>
        public string Btn_Search;

        /// <summary>
        /// 拨号
        /// </summary>
        public string Btn_SelectDial;

        /// <summary>
        /// 关机
        /// </summary>
        public string Btn_ShutDown;

        /// <summary>
        /// 批量写卡
        /// </summary>
        public string Button_Batching;

        /// <summary>
        /// 连接
        /// </summary>
        public string Button_Connect;

        /// <summary>
        /// 同步
        /// </summary>
        public string Button_Synchronous;

        /// <summary>
        /// 周五
        /// </summary>
        public string Calendar_Fri;

        /// <summary>
        /// 周一
        /// </summary>
        public string Calendar_Mon;

        /// <summary>
        /// 周六
        /// </summary>
        public string Calendar_Sau;

        /// <summary>
        /// 周日
        /// </summary>
        public string Calendar_Sun;

        /// <summary>
        /// 周四
        /// </summary>
        public string Calendar_Thu;

        /// <summary>
        /// 周二
        /// </summary>
        public string Calendar_Tue;

        /// <summary>
        /// 周三
        /// </summary>
        public string Calendar_Wed;

        /// <summary>
        /// 来电
        /// </summary>
        public string Call_Title;

        /// <summary>
        /// 取消
        /// </summary>
        public string Cancel;

        /// <summary>
        /// 增加
        /// </summary>
        public string Common_Add;

        /// <summary>
        /// 评价类型
        /// </summary>
        public string Common_AppraiseType;

        /// <summary>
        /// 区域
        /// </summary>
        public string Common_AreaName;

        /// <summary>
        /// 蓝色
        /// </summary>
        public string Common_Blue;

        /// <summary>
        /// 手环ID
        /// </summary>
        public string Common_BraceletID;

        /// <summary>
        /// 呼叫
        /// </summary>
        public string Common_Call;

        /// <summary>
        /// 呼号
        /// </summary>
        public string Common_CallerID;

        /// <summary>
        /// 呼叫名称
        /// </summary>
        public string Common_CallerName;

        /// <summary>
        /// 呼叫器类型
        /// </summary>
        public string Common_CallerType;

        /// <summary>
        /// 通知时刻
        /// </summary>
        public string Common_CallTime;

        /// <summary>
        /// 呼叫类型
        /// </summary>
        public string Common_CallType;

        /// <summary>
        /// 关闭
        /// </summary>
        public string Common_Close;

        /// <summary>
        /// 确认
        /// </summary>
        public string Common_Confirm;

        /// <summary>
        /// 关键超时
        /// </summary>
        public string Common_CriticalTimeout;

        /// <summary>
        /// 日期类型
        /// </summary>
        public string Common_DayType;

        /// <summary>
        /// 删除
        /// </summary>
        public string Common_Delete;

        /// <summary>
        /// 描述
        /// </summary>
        public string Common_Describtion;

        /// <summary>
        /// 操作码
        /// </summary>
        public string Common_EmployeeID;

        /// <summary>
        /// 操作员
        /// </summary>
        public string Common_EmployeeName;

        /// <summary>
        /// 操作员性别
        /// </summary>
        public string Common_EmployeeSex;

        /// <summary>
        /// 请输入内容
        /// </summary>
        public string Common_EnterContentTip;

        /// <summary>
        /// 评议器类型
        /// </summary>
        public string Common_EvaluatorType;

        /// <summary>
        /// 女
        /// </summary>
        public string Common_Female;

        /// <summary>
        /// 绿色
        /// </summary>
        public string Common_Green;

        /// <summary>
        /// 组播呼叫
        /// </summary>
        public string Common_GroupCall;

        /// <summary>
        /// ID
        /// </summary>
        public string Common_ID;

        /// <summary>
        /// 序列号
        /// </summary>
        public string Common_Index;

        /// <summary>
        /// 详情
        /// </summary>
        public string Common_Infor;

        /// <summary>
        /// 发射器ID
        /// </summary>
        public string Common_LauncherID;

        /// <summary>
        /// 发射器名称
        /// </summary>
        public string Common_LauncherName;

        /// <summary>
        /// 在线状态
        /// </summary>
        public string Common_LauncherStatus;

        /// <summary>
        /// 男
        /// </summary>
        public string Common_Male;

        /// <summary>
        /// 修改
        /// </summary>
        public string Common_Modify;

        /// <summary>
        /// 月类型
        /// </summary>
        public string Common_MonthType;

        /// <summary>
        /// 名称
        /// </summary>
        public string Common_Name;

        /// <summary>
        /// 正常
        /// </summary>
        public string Common_Normal;

        /// <summary>
        /// 呼叫次数
        /// </summary>
        public string Common_NumOfCalls;

        /// <summary>
        /// 离线
        /// </summary>
        public string Common_Offline;

        /// <summary>
        /// 上线
        /// </summary>
        public string Common_Online;

        /// <summary>
        /// 橙色
        /// </summary>
        public string Common_Orange;

        /// <summary>
        /// 订单类型
        /// </summary>
        public string Common_OrderType;

        /// <summary>
        /// 计划通知时间
        /// </summary>
        public string Common_PlanCallTime;

        /// <summary>
        /// 紫色
        /// </summary>
        public string Common_Purple;

        /// <summary>
        /// 红色
        /// </summary>
        public string Common_Red;

        /// <summary>
        /// 保存
        /// </summary>
        public string Common_Save;

        /// <summary>
        /// 选择
        /// </summary>
        public string Common_Select;

        /// <summary>
        /// 性别
        /// </summary>
        public string Common_Sex;

        /// <summary>
        /// 开始时间
        /// </summary>
        public string Common_StartTime;

        /// <summary>
        /// 状态
        /// </summary>
        public string Common_Status;

        /// <summary>
        /// 一般超时
        /// </summary>
        public string Common_Timeout;

        /// <summary>
        /// 状态
        /// </summary>
        public string Common_WatchStatus;

        /// <summary>
        /// 白色
        /// </summary>
        public string Common_White;

        /// <summary>
        /// 年类型
        /// </summary>
        public string Common_YearType;

        /// <summary>
        /// 黄色
        /// </summary>
        public string Common_Yellow;

        /// <summary>
        /// This field and the ones below it up to the day lists have no source comment in the
        /// table. The generator copies each key's comment into the summary, so their absence here
        /// is expected.
        /// </summary>
        public string CultureInfo;

        /// <summary>
        /// Like every key, this name has to appear in each language's table, or the field keeps the
        /// fallback text or stays null.
        /// </summary>
        public string DateFormat;

        /// <summary>
        /// The picker keys below have no summary because their table entries carry no comment. They
        /// are still filled the same way as the other keys.
        /// </summary>
        public string DatePickerClear;

        public string DatePickerNow;

        public string DatePickerYear;

        public string DatePickerYearPeriod;

        /// <summary>
        /// Kept apart from the date-only key above. Renaming either one changes which text a caller
        /// receives by key.
        /// </summary>
        public string DateTimeFormat;

        /// <summary>
        /// Read through a field like any other key. Its content is whatever the language table
        /// supplies for this name.
        /// </summary>
        public string DaysMinLists;

        public string DaysShortLists;

        /// <summary>
        /// 设备操作
        /// </summary>
        public string DeviceInfo_Operation;

        /// <summary>
        /// 手环ID
        /// </summary>
        public string InfoDesign_BraceletID;

        /// <summary>
        /// 呼叫名称
        /// </summary>
        public string InfoDesign_CallerName;

        /// <summary>
        /// 内容
        /// </summary>
        public string InfoDesign_Content;

        /// <summary>
        /// 编辑消息提示
        /// </summary>
        public string InfoDesign_EditTitle;

        /// <summary>
        /// 操作员
        /// </summary>
        public string InfoDesign_EmployeeName;

        /// <summary>
        /// 设定业务提示
        /// </summary>
        public string InfoDesign_IsSetAppointment;

        /// <summary>
        /// 提示按键
        /// </summary>
        public string InfoDesign_Key;

        /// <summary>
        /// 请选择呼叫名称
        /// </summary>
        public string InfoDesign_SelectCallerName;

        /// <summary>
        /// 请选择操作员
        /// </summary>
        public string InfoDesign_SelectEmployeeName;

        /// <summary>
        /// 定时业务提示
        /// </summary>
        public string InfoDesign_SetAppointment;

        /// <summary>
        /// 定时时刻
        /// </summary>
        public string InfoDesign_TimingTime;

        /// <summary>
        /// 定时呼叫提示
        /// </summary>
        public string InfoDesign_TimingTitle;

        /// <summary>
        /// 消息设计
        /// </summary>
        public string InfoDesign_Title;

        /// <summary>
        /// 编辑服务区域
        /// </summary>
        public string Infor_AreaTitle;

        /// <summary>
        /// 编辑呼叫名称
        /// </summary>
        public string Infor_CallerTitle;

        /// <summary>
        /// 编辑操作员
        /// </summary>
        public string Infor_EmployeeTitle;

        /// <summary>
        /// 编辑评议器类型
        /// </summary>
        public string Infor_EvaluatorTitle;

        /// <summary>
        /// 编辑键值
        /// </summary>
        public string Infor_KeyValueTitle;

        /// <summary>
        /// 编辑详情
        /// </summary>
        public string Infor_Title;

        /// <summary>
        /// 呼号
        /// </summary>
        public string KeyValueDeviceInfo_Call;

        /// <summary>
        /// 取消
        /// </summary>
        public string KeyValueDeviceInfo_Cancel;

        /// <summary>
        /// 结账
        /// </summary>
        public string KeyValueDeviceInfo_Checkout;

        /// <summary>
        /// 订餐
        /// </summary>
        public string KeyValueDeviceInfo_Order;

        /// <summary>
        /// 付款
        /// </summary>
        public string KeyValueDeviceInfo_Pay;

        /// <summary>
        /// 服务员
        /// </summary>
        public string KeyValueDeviceInfo_Waiter;

        /// <summary>
        /// No summary was generated for this key. It is still loaded per language like the others.
        /// </summary>
        public string LangName;

        /// <summary>
        /// 返回登录
        /// </summary>
        public string Login_BackToLogin;

        /// <summary>
        /// 确认密码
        /// </summary>
        public string Login_ConfirmNewPwd;

        /// <summary>
        /// 退出软件
        /// </summary>
        public string Login_Exit;

        /// <summary>
        /// 修改密码
        /// </summary>
        public string Login_ModifyPwd;

        /// <summary>
        /// 新密码
        /// </summary>
        public string Login_NewPwd;

        /// <summary>
        /// 旧密码
        /// </summary>
        public string Login_OldPwd;

        /// <summary>
        /// 端口
        /// </summary>
        public string Login_Port;

        /// <summary>
        /// 密码
        /// </summary>
        public string Login_Pwd;

        /// <summary>
        /// 密码登录
        /// </summary>
        public string Login_PwdLogin;

        /// <summary>
        /// 记住密码
        /// </summary>
        public string Login_RememberPwd;

        /// <summary>
        /// 服务信号
        /// </summary>
        public string Login_SignalStrength;

        /// <summary>
        /// 登录
        /// </summary>
        public string Login_SignIn;

        /// <summary>
        /// The title keys here carry no summary because their table entries have none.
        /// </summary>
        public string Login_Title;

        public string Main_Title;

        /// <summary>
        /// Filled per language from the table like the day lists above. The field name is the
        /// lookup key.
        /// </summary>
        public string MonthLists;

        public string MonthShortLists;

        /// <summary>
        /// 已成功呼叫
        /// </summary>
        public string Msg_CallSuccessfully;

        /// <summary>
        /// 不能为空
        /// </summary>
        public string Msg_CanNotNull;

        /// <summary>
        /// 已新增
        /// </summary>
        public string Msg_CreateSuccessfully;

        /// <summary>
        /// 确定要删除
        /// </summary>
        public string Msg_DeleteOrNot;

        /// <summary>
        /// 已删除
        /// </summary>
        public string Msg_DeleteSuccessfully;

        /// <summary>
        /// 输入超过长度限制
        /// </summary>
        public string Msg_InputExceedingLengthLimit;

        /// <summary>
        /// 发射器ID不存在
        /// </summary>
        public string Msg_LauncherIDError;

        /// <summary>
        /// 已更改
        /// </summary>
        public string Msg_ModiftySuccessfully;

        /// <summary>
        /// 已存在该名称
        /// </summary>
        public string Msg_NameIsAlreadyExists;

        /// <summary>
        /// 不满意提示
        /// </summary>
        public string Msg_ReciverDisSatisfiedTip;

        /// <summary>
        /// 确定要恢复
        /// </summary>
        public string Msg_RestoreOrNot;

        /// <summary>
        /// 保存成功
        /// </summary>
        public string Msg_SaveSuccessfully;

        /// <summary>
        /// 设置时间不能小于当前时间
        /// </summary>
        public string Msg_SetTimeLowerThanNow;

        /// <summary>
        /// 发射器操作
        /// </summary>
        public string Msg_ShutDownOrNot;

        /// <summary>
        /// 已定时呼叫
        /// </summary>
        public string Msg_TimingCallSuccessfully;

        /// <summary>
        /// 暂无数据
        /// </summary>
        public string NoData;

        /// <summary>
        /// 确定
        /// </summary>
        public string OK;

        /// <summary>
        /// 操作失败
        /// </summary>
        public string OperationFail;

        /// <summary>
        /// 操作成功
        /// </summary>
        public string OperationSuccess;

        /// <summary>
        /// 密码错误
        /// </summary>
        public string PasswordError;

        /// <summary>
        /// 两次输入密码不一致
        /// </summary>
        public string PasswordNotMatch;

        /// <summary>
        /// 呼叫类型比较
        /// </summary>
        public string Report_ChartTitle;

        /// <summary>
        /// 手环记录列表
        /// </summary>
        public string Report_ListTitle;

        /// <summary>
        /// 呼叫类型统计
        /// </summary>
        public string Report_PieTitle;

        /// <summary>
        /// 选择呼叫名称
        /// </summary>
        public string Report_SelectCallerName;

        /// <summary>
        /// 呼叫类型
        /// </summary>
        public string Report_SelectCallType;

        /// <summary>
        /// 数据类型
        /// </summary>
        public string Report_SelectDataType;

        /// <summary>
        /// 选择操作员
        /// </summary>
        public string Report_SelectEmployeeName;

        /// <summary>
        /// 订单类型
        /// </summary>
        public string Report_SelectOrderType;

        /// <summary>
        /// 状态
        /// </summary>
        public string Report_SelectStatus;

        /// <summary>
        /// 统计
        /// </summary>
        public string Report_Summary;

        /// <summary>
        /// 手环记录查询
        /// </summary>
        public string Report_Title;

        /// <summary>
        /// 选择日期
        /// </summary>
        public string SelectDate;

        /// <summary>
        /// 选择日期
        /// </summary>
        public string SelectDateTime;

        /// <summary>
        /// 倒计时
        /// </summary>
        public string Settings_CountDown;

        /// <summary>
        /// 关键超时时间
        /// </summary>
        public string Settings_CriticalTimeoutTime;

        /// <summary>
        /// 反馈背景颜色
        /// </summary>
        public string Settings_DelayBackColor;

        /// <summary>
        /// 反馈字体颜色
        /// </summary>
        public string Settings_DelayFontColor;

        /// <summary>
        /// 不满意提示
        /// </summary>
        public string Settings_DisSatisfiedTip;

        /// <summary>
        /// 调幅
        /// </summary>
        public string Settings_ItemAmplitudeModulation;

        /// <summary>
        /// 数据包
        /// </summary>
        public string Settings_ItemDataPacket;

        /// <summary>
        /// 调频
        /// </summary>
        public string Settings_ItemFrequencyModulation;

        /// <summary>
        /// 发射器ID
        /// </summary>
        public string Settings_LauncherID;

        /// <summary>
        /// 发射器名称
        /// </summary>
        public string Settings_LauncherName;

        /// <summary>
        /// 发射器设置
        /// </summary>
        public string Settings_LauncherTitle;

        /// <summary>
        /// 空闲背景颜色
        /// </summary>
        public string Settings_NormalBackColor;

        /// <summary>
        /// 空闲字体颜色
        /// </summary>
        public string Settings_NormalFontColor;

        /// <summary>
        /// 频道号
        /// </summary>
        public string Settings_PlaceHolderChannel;

        /// <summary>
        /// 请输入提示信息
        /// </summary>
        public string Settings_PlaceHolderContent;

        /// <summary>
        /// 请输入频率
        /// </summary>
        public string Settings_PlaceHolderFrequency;

        /// <summary>
        /// 请输入定时时刻
        /// </summary>
        public string Settings_PlaceHolderTime1;

        /// <summary>
        /// 实用中继请置0
        /// </summary>
        public string Settings_PlaceHolderTime2;

        /// <summary>
        /// 播放提示音
        /// </summary>
        public string Settings_PlayAudio;

        /// <summary>
        /// 中继模式
        /// </summary>
        public string Settings_RelayMode;

        /// <summary>
        /// 提示音
        /// </summary>
        public string Settings_SelectAudio;

        /// <summary>
        /// 系统设置
        /// </summary>
        public string Settings_Title;

        /// <summary>
        /// 频道
        /// </summary>
        public string Settings_USBChannel;

        /// <summary>
        /// 频率
        /// </summary>
        public string Settings_USBFrequency;

        /// <summary>
        /// 等待时间
        /// </summary>
        public string Settings_WaitingTime;

        /// <summary>
        /// 提示背景颜色
        /// </summary>
        public string Settings_WarnBackColor;

        /// <summary>
        /// 提示字体颜色
        /// </summary>
        public string Settings_WarnFontColor;

        /// <summary>
        /// 设备操作
        /// </summary>
        public string Settings_WatchOperationTitle;

        /// <summary>
        /// 手环配置
        /// </summary>
        public string Settings_WatchTitle;

        /// <summary>
        /// 工作模式
        /// </summary>
        public string Settings_WorkingMode;

        /// <summary>
        /// No summary was generated for this key. It is loaded per language like the rest.
        /// </summary>
        public string User_Title;

        /// <summary>
        /// 呼号
        /// </summary>
        public string WatchOperation_CallerID;

        /// <summary>
        /// 呼号名称
        /// </summary>
        public string WatchOperation_CallerType;

        /// <summary>
        /// 通知次数
        /// </summary>
        public string WatchOperation_CallTicks;

        /// <summary>
        /// 通知时刻
        /// </summary>
        public string WatchOperation_CallTime;

        /// <summary>
        /// 序号
        /// </summary>
        public string WatchOperation_Index;

        /// <summary>
        /// 应答时刻
        /// </summary>
        public string WatchOperation_ResponseTime;

        /// <summary>
        /// 选择日期范围
        /// </summary>
        public string WatchOperation_SelectDateRange;

        /// <summary>
        /// 服务器类型
        /// </summary>
        public string WatchOperation_ServerTypeIndex;

        /// <summary>
        /// 起始终端ID
        /// </summary>
        public string WatchOperation_StartID;

        /// <summary>
        /// 呼叫总数
        /// </summary>
        public string WatchOperation_TotalCount;

        /// <summary>
        /// 版本
        /// </summary>
        public string WatchOperation_Version;

        /// <summary>
        /// 年月日格式
        /// </summary>
        public string WatchSettings_DateFormat;

        /// <summary>
        /// 显示手环号
        /// </summary>
        public string WatchSettings_Dial;

        /// <summary>
        /// 呼号配置规则
        /// </summary>
        public string WatchSettings_DialMode;

        /// <summary>
        /// 双键处理
        /// </summary>
        public string WatchSettings_DoubleClick;

        /// <summary>
        /// 过滤时间
        /// </summary>
        public string WatchSettings_FilteringTime;

        /// <summary>
        /// 按键模式
        /// </summary>
        public string WatchSettings_KeyBoard;

        /// <summary>
        /// 键盘和按钮模式
        /// </summary>
        public string WatchSettings_KeyMode;

        /// <summary>
        /// 显示语言
        /// </summary>
        public string WatchSettings_Language;

        /// <summary>
        /// 亮度
        /// </summary>
        public string WatchSettings_Luminance;

        /// <summary>
        /// 多键操作
        /// </summary>
        public string WatchSettings_MultiKey;

        /// <summary>
        /// 反馈时长
        /// </summary>
        public string WatchSettings_PromptTime;

        /// <summary>
        /// 取消时间
        /// </summary>
        public string WatchSettings_RemoveTime;

        /// <summary>
        /// 单键操作
        /// </summary>
        public string WatchSettings_SingleKey;

        /// <summary>
        /// 时间模式
        /// </summary>
        public string WatchSettings_TimeMode;

        /// <summary>
        /// 振动
        /// </summary>
        public string WatchSettings_Vibration;

        /// <summary>
        /// 显示模式
        /// </summary>
        public string WatchSettings_ViewMode;

        /// <summary>
        /// i3形式
        /// </summary>
        public string WatchSettings_ViewMode_Activity;

        /// <summary>
        /// 传统模式
        /// </summary>
        public string WatchSettings_ViewMode_Queue;

        /// <summary>
        /// 声量
        /// </summary>
        public string WatchSettings_Volume;

        /// <summary>
        /// 手环操作
        /// </summary>
        public string WatchSettings_WatchID;

        /// <summary>
        /// 手环设置
        /// </summary>
        public string WatchSettings_WatchName;

        /// <summary>
        /// 中继使用的端口
        /// </summary>
        public string WatchSettings_WatchPorts;

    }
}
