-- 数据库结构与初始数据：数据库文件不存在时由 DbHelper 执行
CREATE TABLE m_SysUser (ID INTEGER PRIMARY KEY AUTOINCREMENT, vc_Name VARCHAR(50), vc_PassWord VARCHAR(50));
CREATE TABLE m_Village (ID INTEGER PRIMARY KEY AUTOINCREMENT, i_CardChannel INTEGER);
CREATE TABLE m_Config (vc_Key VARCHAR(50) PRIMARY KEY, vc_Value VARCHAR(200));
CREATE TABLE m_HandSet (ID INTEGER PRIMARY KEY AUTOINCREMENT, i_code VARCHAR(10), vc_name VARCHAR(50), i_flag INTEGER);
CREATE TABLE m_Person (ID INTEGER PRIMARY KEY AUTOINCREMENT, vc_Code VARCHAR(20), vc_Name VARCHAR(50), vc_CardCode VARCHAR(20),
    vc_Address VARCHAR(200), VillageID INTEGER, i_Sex INTEGER, vc_Identitycard VARCHAR(20), vc_TelNumber VARCHAR(20),
    vc_Memo VARCHAR(200), i_deposit INTEGER, i_State INTEGER, dt_StartTime DATETIME, dt_StopTime DATETIME);
CREATE TABLE m_Card (ID INTEGER PRIMARY KEY AUTOINCREMENT, vc_Code VARCHAR(20), i_Month INTEGER, EditUserID INTEGER,
    i_CurrentMoney REAL, i_LastMoney REAL, i_Flag INTEGER, dt_EditTime DATETIME, dt_LastTime DATETIME, ShouchiJiID INTEGER);

INSERT INTO m_SysUser (vc_Name, vc_PassWord) VALUES ('admin', '123456');
INSERT INTO m_Village (i_CardChannel) VALUES (7);
INSERT INTO m_Config (vc_Key, vc_Value) VALUES ('SerialPort', 'COM3');
INSERT INTO m_Config (vc_Key, vc_Value) VALUES ('PreMonthMoney', '30');
INSERT INTO m_Config (vc_Key, vc_Value) VALUES ('PreMonthCount', '40');
INSERT INTO m_Config (vc_Key, vc_Value) VALUES ('EquipmentMemo', '');
INSERT INTO m_Config (vc_Key, vc_Value) VALUES ('CardPassWord', '123456');
