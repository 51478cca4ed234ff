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

-- 部室指标评分：模板、类型与指标。TjfxView（部室考核表）按位置加一行总分：前五列为文字，
-- 第 10 列（从 0 起）为实得分 C_KHFZ，第 16 列为指标名称 C_ZBMC，共 30 列
CREATE OR REPLACE VIEW V_Bszbpf AS
  SELECT m.C_MbId, m.DepId, m.DepName, m.C_KHZQ, c.C_ZBLXDM,
         m.C_Year, m.C_Month, m.C_ControlFlag, m.C_MbValue, c.C_BZFZ,
         c.C_KHFZ, c.C_ZPFZ, c.C_XNSHFZ, c.C_BZDF, c.D_ZPSJ, c.D_XNSHSJ,
         c.C_ZBMC, c.C_ZBDM, t.C_ZBLXMC, c.C_KHBZ, c.C_PFBF, c.C_ZPR, c.C_XNSHR, c.C_BZ,
         t.C_ZBLXQZ, t.C_LXBZFZ, t.C_LXBZDF, t.C_LXSJZF, t.C_LXSJDF, m.C_LogonName
  FROM T_KHGL_KHMBJLB m
  JOIN T_KHGL_BSKHCJJLB c ON c.C_MbId = m.C_MbId
  LEFT JOIN T_KHGL_KHZBLXJLB t ON t.C_MbId = c.C_MbId AND t.C_ZBLXDM = c.C_ZBLXDM;

-- 部门（btn_AddDepartment_Click 的目标表）
CREATE TABLE IF NOT EXISTS T_Departments (
  depID varchar(50) NOT NULL PRIMARY KEY,
  depName varchar(100)
);

DELIMITER //

-- 同步标准分：模板 mbid 的每个指标的标准分取自指标库，每个类型的标准总分为其下指标标准分之和
CREATE OR REPLACE PROCEDURE sp_synBZFZ(IN mbid varchar(50))
BEGIN
  UPDATE T_KHGL_BSKHCJJLB c JOIN T_Zbkgl_BSZBKWH k ON k.C_ZBDM = c.C_ZBDM
     SET c.C_BZFZ = k.C_BZFZ
   WHERE c.C_MbId = mbid;
  UPDATE T_KHGL_KHZBLXJLB t
     SET t.C_LXBZFZ = (SELECT sum(c.C_BZFZ) FROM T_KHGL_BSKHCJJLB c
                        WHERE c.C_MbId = mbid AND c.C_ZBDM LIKE concat(t.C_ZBLXDM, '%'))
   WHERE t.C_MbId = mbid;
END //

-- 复制模板：把模板 C_MbId 复制为该部室该期的新模板（未开始，成绩、评分人、日期清空）；
-- 该部室已有同类型同年月的模板时不做任何事
CREATE OR REPLACE PROCEDURE sp_CopyMode(IN reKhzq varchar(50), IN reYear int, IN reMonth int, IN reDepId varchar(50),
                                        IN reDepName varchar(100), IN reLogonName varchar(50), IN C_MbId varchar(50))
BEGIN
  DECLARE sourceId varchar(50) DEFAULT C_MbId;
  DECLARE newId varchar(50) DEFAULT uuid();
  IF NOT EXISTS (SELECT 1 FROM T_KHGL_KHMBJLB m
                  WHERE m.DepId = reDepId AND m.C_KHZQ = reKhzq AND m.C_Year = reYear AND m.C_Month = reMonth) THEN
    INSERT INTO T_KHGL_KHMBJLB (C_MbId, DepId, DepName, C_KHZQ, C_Year, C_Month, C_ControlFlag, C_MbValue, C_LogonName)
      VALUES (newId, reDepId, reDepName, reKhzq, reYear, reMonth, 0, NULL, reLogonName);
    INSERT INTO T_KHGL_KHZBLXJLB (C_MbId, C_ZBLXDM, C_ZBLXMC, C_ZBLXQZ, C_LXBZFZ)
      SELECT newId, t.C_ZBLXDM, t.C_ZBLXMC, t.C_ZBLXQZ, t.C_LXBZFZ FROM T_KHGL_KHZBLXJLB t WHERE t.C_MbId = sourceId;
    INSERT INTO T_KHGL_BSKHCJJLB (C_MbId, C_ZBDM, C_ZBLXDM, C_ZBMC, C_BZFZ, C_KHBZ, C_PFBF, C_BZ)
      SELECT newId, c.C_ZBDM, c.C_ZBLXDM, c.C_ZBMC, c.C_BZFZ, c.C_KHBZ, c.C_PFBF, c.C_BZ FROM T_KHGL_BSKHCJJLB c WHERE c.C_MbId = sourceId;
  END IF;
END //

DELIMITER ;
