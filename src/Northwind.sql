CREATE TABLE list_hdr (list_id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100), create_dt nvarchar(50));
CREATE TABLE items_list (ID INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100), cat nvarchar(50), l_type nvarchar(50), store nvarchar(100), price money, units nvarchar(20), remarks nvarchar(255));
CREATE TABLE list_dtl (list_dtl_id INTEGER PRIMARY KEY AUTOINCREMENT, list_id int, item_id int, qty int, incart int);
