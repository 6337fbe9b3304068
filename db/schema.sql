-- 运价模块的数据库（PostgreSQL）。Freight 的列名不加引号（窗体中的条件写作 f.CheckDate），
-- 基础资料表的列名加引号，保持窗体读取的大小写。
CREATE TABLE Port ("PortID" text PRIMARY KEY, "CountryID" text, "PortName" text, "IsBase" integer, "RegionID" text, "Memo" text);
CREATE TABLE Line ("ID" text PRIMARY KEY, "Memo" text, "DefCN" text, "DefEN" text, "DefBIG" text);
CREATE TABLE Coagent ("CoagentID" text PRIMARY KEY, "CoagentShort" text, "CoagentNameCN" text, "IsCarrier" integer DEFAULT 0);
CREATE TABLE Branch ("BranchID" text PRIMARY KEY, "BranchShort" text);

CREATE SEQUENCE FreightSeq;
CREATE TABLE Freight (
    FreightID text PRIMARY KEY,
    POL text NOT NULL,
    POD text NOT NULL,
    MoneyTypeID text,
    CarrierID text,
    Creator text,
    CreateDate timestamp,
    FreightDesc text,
    Freight20 numeric,
    Freight40 numeric,
    FreightHQ numeric,
    Freight45 numeric,
    AddOnFee text,
    ClosingDate timestamp,
    ETD text,
    TransitTime text,
    EffDate timestamp,
    ExpDate timestamp,
    CheckDate timestamp,
    UpdateDate timestamp,
    UpdateID text,
    Memo text,
    LineID text,
    BranchID text
);

-- 查询权限：操作员在某窗体的查询条件
CREATE TABLE SecuRule (OperatorID text, FormName text, Condition text, PRIMARY KEY (OperatorID, FormName));

-- 异常记录
CREATE TABLE ExceptionLog (ID serial PRIMARY KEY, LogTime timestamp DEFAULT LOCALTIMESTAMP, Message text);

-- 原 SQL Server 存储过程 EAFOA..frmFreightList：在查询后附加条件 condition
CREATE SCHEMA EAFOA;
CREATE FUNCTION EAFOA.frmFreightList(condition text)
RETURNS TABLE ("FreightID" text, "POL" text, "POD" text, "CARRIER" text, "20GP" numeric, "40GP" numeric, "40HQ" numeric,
    "45GP" numeric, "SURCHARGES" text, "ClossingDate" timestamp, "ETD" text, "TransitTime" text, "EFFECTEDDATE" timestamp,
    "INVALIDDATE" timestamp, "REMARK" text, "MoneyType" text, "Memo" text)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY EXECUTE
        'SELECT f.FreightID, pl."PortName", pd."PortName", c."CoagentShort", f.Freight20, f.Freight40, f.FreightHQ, f.Freight45,
                f.AddOnFee, f.ClosingDate, f.ETD, f.TransitTime, f.EffDate, f.ExpDate, f.FreightDesc, f.MoneyTypeID, f.Memo
         FROM Freight f
         LEFT JOIN Port pl ON pl."PortID" = f.POL
         LEFT JOIN Port pd ON pd."PortID" = f.POD
         LEFT JOIN Coagent c ON c."CoagentID" = f.CarrierID ' || condition;
END $$;

-- 原存储过程 EAFOA..frmEditFreightList：同上，另有航线 Line
CREATE FUNCTION EAFOA.frmEditFreightList(condition text)
RETURNS TABLE ("FreightID" text, "POL" text, "POD" text, "Line" text, "CARRIER" text, "20GP" numeric, "40GP" numeric, "40HQ" numeric,
    "45GP" numeric, "SURCHARGES" text, "ClossingDate" timestamp, "ETD" text, "TransitTime" text, "EFFECTEDDATE" timestamp,
    "INVALIDDATE" timestamp, "REMARK" text, "MoneyType" text, "Memo" text)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY EXECUTE
        'SELECT f.FreightID, pl."PortName", pd."PortName", l."DefCN", c."CoagentShort", f.Freight20, f.Freight40, f.FreightHQ, f.Freight45,
                f.AddOnFee, f.ClosingDate, f.ETD, f.TransitTime, f.EffDate, f.ExpDate, f.FreightDesc, f.MoneyTypeID, f.Memo
         FROM Freight f
         LEFT JOIN Port pl ON pl."PortID" = f.POL
         LEFT JOIN Port pd ON pd."PortID" = f.POD
         LEFT JOIN Line l ON l."ID" = f.LineID
         LEFT JOIN Coagent c ON c."CoagentID" = f.CarrierID ' || condition;
END $$;
