-- 本地库结构: 库文件不存在时由程序按此文件建立
-- 本地配置项, 例如 ucSysSet.数据模式、ucSysSet.显示人民币、frmAccount.记住当前账号
create table config (
    extendKey   text primary key,
    extendValue integer not null default 0
);
-- 站点账号(frm_AccountSave 保存), 每个用户一行
create table siteaccount (
    userId   integer primary key,
    userPass text,
    account  text,
    remember integer not null default 0
);
-- 本方楼盘编码
create table chroot_aircodematch (
    codeId   integer primary key,
    cityNo   text,
    ourCode  text,
    ourName  text
);
-- 目标站点楼盘编码与本方编码的对应
create table chroot_aircode_buildmatch (
    matchId    integer primary key,
    siteId     integer,
    ourCode    text,
    targetCode text,
    targetName text
);
