-- docuManage schema and the rows that the dropdowns and the category tree need.
CREATE TABLE tb_main (
	id integer PRIMARY KEY,
	quanzongNo text, quanzongName text, muluNo text, muluName text, danganTree text,
	ajBianhao text, ajRds text, ajTitle text, ajAttrib text, ajShijian text, jieanDate text,
	jieanState text, jieanFangshi text, ajDangshiren text, ajMinjing text, ajZhongduiId integer,
	baoguanqixian text, jianshu integer, yeshu integer, guidangNo text, guidangDate text,
	miDegree text, ajZhiliang text, editor text, editTime text
);
-- cbbValue names the dropdown a row belongs to; cbbText is that dropdown's label.
CREATE TABLE tb_var (id integer PRIMARY KEY, txt text, cbbText text, cbbValue text);
-- The category tree: pid 0 marks a top-level node.
CREATE TABLE tb_tree (id integer PRIMARY KEY, pid integer, nodeName text);

INSERT INTO tb_var (txt, cbbText, cbbValue) VALUES
	('交警支队', '全宗名称', 'quanzongName'),
	('交警大队', '全宗名称', 'quanzongName'),
	('事故案卷', '目录名称', 'muluName'),
	('违法案卷', '目录名称', 'muluName'),
	('一般事故', '案件性质', 'ajAttrib'),
	('重大事故', '案件性质', 'ajAttrib'),
	('已结案', '结案状态', 'jieanState'),
	('未结案', '结案状态', 'jieanState'),
	('调解', '结案方式', 'jieanFangshi'),
	('诉讼', '结案方式', 'jieanFangshi'),
	('张明', '主办民警', 'ajminjing'),
	('李强', '主办民警', 'ajminjing'),
	('一中队', '所属中队', 'ajZhongduiId'),
	('二中队', '所属中队', 'ajZhongduiId'),
	('十年', '保管期限', 'baoguanqixian'),
	('永久', '保管期限', 'baoguanqixian'),
	('秘密', '保密等级', 'miDegree'),
	('机密', '保密等级', 'miDegree');

INSERT INTO tb_tree (id, pid, nodeName) VALUES
	(1, 0, '事故档案'),
	(2, 1, '2025年'),
	(3, 1, '2026年'),
	(4, 0, '违法档案'),
	(5, 4, '2026年');
