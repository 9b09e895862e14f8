-- 日记数据库：表结构与初始数据。库里还没有表时，程序执行本文件建库。
create table Boss (RJFWPassword text not null default '');
insert into Boss (RJFWPassword) values ('');

create table DiaryType (
    DiaryID text primary key,
    Diaryname text not null,
    moren text not null default '0',
    FWSZ text not null default '0'
);
insert into DiaryType (DiaryID, Diaryname, moren) values ('01', '工作日记', '1');
insert into DiaryType (DiaryID, Diaryname, moren) values ('02', '生活日记', '1');
insert into DiaryType (DiaryID, Diaryname, moren) values ('03', '学习日记', '1');
insert into DiaryType (DiaryID, Diaryname, moren) values ('99', '其他', '1');

create table Diary (DiaryID integer primary key autoincrement, DiaryType text not null);

-- 操作日志
create table RiZhi (ID integer primary key autoincrement, ShiJian text not null, NeiRong text not null);

-- 信息同步记录
create table TongBu (ID integer primary key autoincrement, LeiXing text not null, NeiRong text not null, GuanLian text not null, ShiJian text not null);
