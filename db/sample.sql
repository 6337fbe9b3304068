-- 示例数据：港口、航线、承运人与货代、分公司、操作员 admin 的运价维护查询权限（只看上海分公司的运价）、几条运价
INSERT INTO Port VALUES ('CNSHA', 'CN', '上海', 1, 'CN', NULL), ('CNNGB', 'CN', '宁波', 1, 'CN', NULL),
    ('USLAX', 'US', '洛杉矶', 0, 'NA', NULL), ('DEHAM', 'DE', '汉堡', 0, 'EU', NULL), ('JPTYO', 'JP', '东京', 0, 'AS', NULL);
INSERT INTO Line VALUES ('USW', NULL, '美西线', 'US West', '美西線'), ('EUR', NULL, '欧洲线', 'Europe', '歐洲線'), ('JPN', NULL, '日本线', 'Japan', '日本線');
INSERT INTO Coagent VALUES ('COSCO', '中远', '中国远洋海运集团', 1), ('MSK', '马士基', '马士基航运', 1), ('EMC', '长荣', '长荣海运', 1),
    ('AGT01', '华东货代', '华东国际货运代理有限公司', 0);
INSERT INTO Branch VALUES ('SH', '上海分公司'), ('NB', '宁波分公司');
INSERT INTO SecuRule VALUES ('admin', 'frmFreightMng', 'f.BranchID = ''SH''');

INSERT INTO Freight (FreightID, POL, POD, MoneyTypeID, CarrierID, Creator, CreateDate, FreightDesc, Freight20, Freight40, FreightHQ, Freight45,
    AddOnFee, ClosingDate, ETD, TransitTime, EffDate, ExpDate, CheckDate, UpdateDate, UpdateID, Memo, LineID, BranchID) VALUES
('SH00000001', 'CNSHA', 'USLAX', 'USD', 'COSCO', 'admin', LOCALTIMESTAMP, '直航', 1200, 2200, 2300, 2600, 'BAF 200', date_trunc('day', LOCALTIMESTAMP) + interval '5 days', '周三', '14天', date_trunc('day', LOCALTIMESTAMP) - interval '3 days', date_trunc('day', LOCALTIMESTAMP) + interval '30 days', date_trunc('day', LOCALTIMESTAMP) + interval '4 days', LOCALTIMESTAMP, 'admin', NULL, 'USW', 'SH'),
('SH00000002', 'CNSHA', 'DEHAM', 'USD', 'MSK', 'admin', LOCALTIMESTAMP, NULL, 900, 1700, 1750, 0, NULL, date_trunc('day', LOCALTIMESTAMP) + interval '6 days', '周五', '30天', date_trunc('day', LOCALTIMESTAMP) - interval '1 day', date_trunc('day', LOCALTIMESTAMP) + interval '20 days', date_trunc('day', LOCALTIMESTAMP) + interval '6 days', LOCALTIMESTAMP, 'admin', NULL, 'EUR', 'SH'),
('SH00000003', 'CNSHA', 'JPTYO', 'USD', 'EMC', 'admin', LOCALTIMESTAMP, '已过期', 300, 500, 500, 0, NULL, NULL, '周一', '3天', date_trunc('day', LOCALTIMESTAMP) - interval '40 days', date_trunc('day', LOCALTIMESTAMP) - interval '10 days', date_trunc('day', LOCALTIMESTAMP) - interval '35 days', LOCALTIMESTAMP, 'admin', NULL, 'JPN', 'SH'),
('NB00000004', 'CNNGB', 'USLAX', 'USD', 'COSCO', 'admin', LOCALTIMESTAMP, NULL, 1150, 2100, 2200, 0, NULL, NULL, '周二', '15天', date_trunc('day', LOCALTIMESTAMP) - interval '2 days', date_trunc('day', LOCALTIMESTAMP) + interval '25 days', date_trunc('day', LOCALTIMESTAMP) + interval '3 days', LOCALTIMESTAMP, 'admin', NULL, 'USW', 'NB');
SELECT setval('FreightSeq', 4);
