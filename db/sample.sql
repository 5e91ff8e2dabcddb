-- Users: hq (head office), store1 (store 001), guest (no right to OLAP_RPT3).
INSERT INTO POS_storedat VALUES ('001', '台北店'), ('002', '台中店');
INSERT INTO SYS_USERDAT VALUES ('hq', '', 'HQ'), ('store1', '001', ''), ('guest', '002', '');
INSERT INTO SYS_USERMENU VALUES ('hq', 'OLAP_RPT3'), ('store1', 'OLAP_RPT3');
INSERT INTO SYS_PROCDAT VALUES ('OLAP_RPT3', '門市銷售財務報表');
-- Sales and finance rows on the first days of the current month (day 0 is the 1st).
INSERT INTO POS_SALEDAT SELECT column1, date('now', 'start of month', '+' || column2 || ' days'), strftime('%Y%m', 'now'),
  'W1', column3, column4, column5, column6, column7
FROM (VALUES ('001', 0, 'A', '現金', 100, 90, 10), ('001', 0, 'B', '刷卡', 50, 45, 5),
  ('001', 1, 'A', '現金', 200, 180, 20), ('001', 1, 'A', '刷卡', 300, 270, 30), ('001', 1, 'B', '現金', 70, 63, 7),
  ('001', 2, 'B', '現金', 400, 360, 40), ('002', 0, 'A', '現金', 1000, 900, 100), ('002', 1, 'B', '刷卡', 2000, 1800, 200));
INSERT INTO POS_FINDAT SELECT column1, date('now', 'start of month', '+' || column2 || ' days'),
  '營業額', column3, '現金', column4, '刷卡', column5, '禮券', column6, '折讓', column7
FROM (VALUES ('001', 0, 1500, 1000, 400, 100, 0), ('001', 1, 2500, 1500, 800, 200, 50), ('001', 2, 1800, 1200, 500, 100, 30),
  ('002', 0, 9000, 6000, 2000, 1000, 100));
