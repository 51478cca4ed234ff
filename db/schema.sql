-- 部室绩效考核: the two databases that the modules use, AssessmentData and ManagementData
-- (connection strings of the same names), for MariaDB. Tables and views as the code names them;
-- columns as the code reads, writes and binds them.

CREATE DATABASE IF NOT EXISTS ManagementData CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS AssessmentData CHARACTER SET utf8mb4;

USE ManagementData;

-- 部门（管理系统的部门目录）
CREATE TABLE IF NOT EXISTS Department (
  DepId varchar(50) NOT NULL PRIMARY KEY,
  PDepId varchar(50),
  DepName varchar(100),
  DepOrder int,
  coding varchar(50)
);

-- 部室考核材料
CREATE TABLE IF NOT EXISTS T_Document (
  C_DocId varchar(50) NOT NULL PRIMARY KEY,
  DepId varchar(50),
  C_DocName varchar(255),
  C_Year varchar(4),
  C_Month varchar(2),
  D_UpLoadDate datetime,
  C_LogonName varchar(50),
  C_FullName varchar(50)
);

CREATE TABLE IF NOT EXISTS t_whgl_RegPlan (
  groupId varchar(50)
);

USE AssessmentData;

CREATE OR REPLACE VIEW V_Department AS
  SELECT DepId, PDepId, DepName, DepOrder, coding FROM ManagementData.Department;

CREATE OR REPLACE VIEW View_Department AS
  SELECT DepId, PDepId, DepName, DepOrder, coding FROM ManagementData.Department;

CREATE TABLE IF NOT EXISTS Department (
  DepId varchar(50) NOT NULL PRIMARY KEY,
  DepName varchar(100)
);

-- 考核部室
CREATE TABLE IF NOT EXISTS T_BS (
  DepId varchar(50) NOT NULL PRIMARY KEY,
  PDepId varchar(50),
  DepName varchar(100),
  DepOrder int,
  coding varchar(50),
  C_ActiveFlag char(1)
);

-- 考核项目
CREATE TABLE IF NOT EXISTS T_Zbkgl_BSKHXMB (
  C_ProjectCode varchar(20) NOT NULL PRIMARY KEY,
  C_ProjectName varchar(100),
  C_ProjectStandardScore double,
  C_Memo varchar(255),
  C_ActiveFlag char(1)
);

-- 指标类型
CREATE TABLE IF NOT EXISTS T_Zbkgl_BSZBLXWH (
  C_ZBLXDM varchar(20) NOT NULL PRIMARY KEY,
  C_ZBLXMC varchar(100),
  C_ProjectCode varchar(20),
  C_Memo varchar(255),
  C_ActiveFlag char(1)
);

-- 指标库
CREATE TABLE IF NOT EXISTS T_Zbkgl_BSZBKWH (
  C_ZBDM varchar(20) NOT NULL PRIMARY KEY,
  C_ZBMC varchar(255),
  C_ZBLXDM varchar(20),
  C_BZFZ double,
  C_KHBZ varchar(1000),
  C_PFBF varchar(1000),
  C_ActiveFlag char(1)
);

-- 结果分档
CREATE TABLE IF NOT EXISTS T_ZBKGL_JGFDB (
  C_Level varchar(20) NOT NULL PRIMARY KEY,
  C_LowScore double,
  C_HighScore double,
  C_Memo varchar(255)
);

-- 考核类型
CREATE TABLE IF NOT EXISTS T_Zbkgl_KHLXB (
  C_LXID varchar(20) NOT NULL PRIMARY KEY,
  C_KHLXMC varchar(50),
  C_Memo varchar(255)
);

-- 考核模板（一个部室一期一个）；C_ControlFlag 0 未开始，1 自评，2 自评结束，3 审核，4 审核结束
CREATE TABLE IF NOT EXISTS T_KHGL_KHMBJLB (
  C_MbId varchar(50) NOT NULL PRIMARY KEY,
  DepId varchar(50),
  DepName varchar(100),
  C_KHZQ varchar(50),
  C_Year int,
  C_Month int,
  C_ControlFlag int DEFAULT 0,
  C_MbValue double,
  C_LogonName varchar(50)
);

-- 模板的指标类型
CREATE TABLE IF NOT EXISTS T_KHGL_KHZBLXJLB (
  C_MbId varchar(50) NOT NULL,
  C_ZBLXDM varchar(20) NOT NULL,
  C_ZBLXMC varchar(100),
  C_ZBLXQZ double,
  C_LXBZFZ double,
  C_LXBZDF double,
  C_LXSJZF double,
  C_LXSJDF double,
  PRIMARY KEY (C_MbId, C_ZBLXDM)
);

-- 模板的指标与成绩
CREATE TABLE IF NOT EXISTS T_KHGL_BSKHCJJLB (
  C_MbId varchar(50) NOT NULL,
  C_ZBDM varchar(20) NOT NULL,
  C_ZBLXDM varchar(20),
  C_ZBMC varchar(255),
  C_BZFZ double,
  C_KHBZ varchar(1000),
  C_PFBF varchar(1000),
  C_ZPFZ double,
  C_ZPR varchar(50),
  D_ZPSJ datetime,
  C_XNSHFZ double,
  C_XNSHR varchar(50),
  D_XNSHSJ datetime,
  C_BZDF double,
  C_KHFZ double,
  C_BZ varchar(255),
  PRIMARY KEY (C_MbId, C_ZBDM)
);

CREATE TABLE IF NOT EXISTS T_KHGL_BSKHZBMB (
  C_ZBLXDM varchar(20) NOT NULL,
  C_ZBDM varchar(20) NOT NULL,
  C_KHFZ double,
  PRIMARY KEY (C_ZBLXDM, C_ZBDM)
);

-- 部室指标评分：模板、类型与指标
CREATE OR REPLACE VIEW V_Bszbpf AS
  SELECT m.DepId, m.DepName, m.C_KHZQ, m.C_Year, m.C_Month, m.C_MbId, m.C_ControlFlag, m.C_MbValue,
         c.C_ZBLXDM, t.C_ZBLXMC, c.C_ZBDM, c.C_ZBMC, c.C_BZFZ, c.C_KHBZ, c.C_PFBF,
         c.C_ZPFZ, c.C_ZPR, c.D_ZPSJ, c.C_XNSHFZ, c.C_XNSHR, c.D_XNSHSJ, c.C_KHFZ, c.C_BZ
  FROM T_KHGL_KHMBJLB m
  JOIN T_KHGL_BSKHCJJLB c ON c.C_MbId = m.C_MbId
  LEFT JOIN T_KHGL_KHZBLXJLB t ON t.C_MbId = c.C_MbId AND t.C_ZBLXDM = c.C_ZBLXDM;
