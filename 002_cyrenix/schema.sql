-- Schema of the register's database (DB.db). The build makes Blank.db from this file;
-- the installer moves Blank.db into place as DB.db. Dates are 'yyyyMMdd' text, times
-- 'yyyyMMddHHmmss' text. Columns read with GetInt32 are INTEGER; columns read with
-- GetString are TEXT, even where they hold numbers.

CREATE TABLE SYS_REJI ([id] integer not null, [sys_val] text, primary key([id]));
CREATE INDEX Index_SYS_REJI_0 ON [SYS_REJI]([id]);

-- Exactly 16 columns in this order: SynchronizeSettings inserts a row by position.
CREATE TABLE M_BASE_SHOP_INFO (
    id INTEGER, company_code TEXT, shop_code TEXT, tax_rate TEXT, before_closed_day TEXT,
    kaiten_day TEXT, kurikoshi_genkin TEXT, kaiten_flg TEXT, kaiten_num TEXT, shime_flg TEXT,
    nyukin TEXT, shyukin TEXT, kaishi_genkin TEXT, weather TEXT, memo TEXT, updatetime TEXT);
CREATE TABLE M_SHOP_DATA (company_code TEXT, shop_code TEXT);
CREATE TABLE M_MENU (id INTEGER, company_code TEXT, shop_code TEXT, name TEXT, del_flg TEXT);
CREATE TABLE M_MENU_ITEM (id INTEGER, company_code TEXT, shop_code TEXT, menu_id INTEGER, name TEXT,
    kingaku TEXT, del_flg TEXT);
CREATE TABLE M_NYUKIN_HOUHOU (id INTEGER, company_code TEXT, shop_code TEXT, name TEXT, memo TEXT,
    genkin_flg TEXT, del_flg TEXT);
CREATE TABLE M_SHUKIN_HOUHOU (id INTEGER, company_code TEXT, shop_code TEXT, name TEXT, memo TEXT,
    genkin_flg TEXT, del_flg TEXT);
CREATE TABLE M_SEISAN_HOUHOU (id INTEGER, company_code TEXT, shop_code TEXT, name TEXT, memo TEXT,
    seisan1_flg TEXT, seisan2_flg TEXT, genkin_flg TEXT, del_flg TEXT);
CREATE TABLE M_KOKYAKU (id INTEGER, company_code TEXT, shop_code TEXT, kokyaku_code TEXT, name TEXT);
CREATE TABLE M_USER (id INTEGER, company_code TEXT, shop_code TEXT, user_code TEXT, password TEXT, name TEXT);
CREATE TABLE M_WEATHER (id INTEGER, DISP_NUM INTEGER, NAME TEXT);
CREATE TABLE M_NINZU (id INTEGER, company_code TEXT, shop_code TEXT, nizu_flg TEXT,
    area01 TEXT, area02 TEXT, area03 TEXT, area04 TEXT, area05 TEXT, area06 TEXT, area07 TEXT,
    area08 TEXT, area09 TEXT, area10 TEXT, area11 TEXT, area12 TEXT, area13 TEXT, area14 TEXT,
    area15 TEXT, area16 TEXT, area17 TEXT, area18 TEXT, area19 TEXT, area20 TEXT, update_date TEXT);
CREATE TABLE M_PRINT_INFO (id INTEGER, company_code TEXT, shop_code TEXT, logo_dir TEXT, logo_iti TEXT,
    print_text1 TEXT, font1 TEXT, iti1 TEXT, print_text2 TEXT, font2 TEXT, iti2 TEXT,
    print_text3 TEXT, font3 TEXT, iti3 TEXT, print_text4 TEXT, font4 TEXT, iti4 TEXT);
CREATE TABLE M_KAMOKU (id INTEGER, company_code TEXT, shop_code TEXT, name TEXT, kamoku_code TEXT,
    zei_flg TEXT, memo TEXT, del_flg TEXT);
CREATE TABLE M_KAMOKU_CROSS (id INTEGER, company_code TEXT, shop_code TEXT, koumoku_kbn TEXT,
    kamoku_id INTEGER, memo TEXT, del_flg TEXT);

-- kaiten_flg: '1' entered at opening, '0' during business (the other-income insert leaves it out).
CREATE TABLE TRN_NYUKIN_INFO (id INTEGER, company_code TEXT, shop_code TEXT, active_date TEXT,
    date_index INTEGER, nyukin_naiyou TEXT, kingaku INTEGER, memo TEXT, time TEXT, kaisu TEXT,
    kaiten_flg TEXT DEFAULT '0');
CREATE TABLE TRN_SHUKIN_INFO (id INTEGER, company_code TEXT, shop_code TEXT, active_date TEXT,
    date_index INTEGER, shukin_naiyou TEXT, kingaku INTEGER, memo TEXT, kokyaku_jyouhou TEXT, time TEXT,
    kaisu TEXT, kaiten_flg TEXT DEFAULT '0');
CREATE TABLE TRN_URIAGE_INFO (id INTEGER, company_code TEXT, shop_code TEXT, active_date TEXT,
    date_index INTEGER, time TEXT, uriage TEXT, waribiki TEXT, nebiki TEXT, utigenkin TEXT DEFAULT '0',
    utita TEXT DEFAULT '0', tax TEXT DEFAULT '0', ninzu TEXT, oturi TEXT DEFAULT '0', kaisu TEXT, memo TEXT);
CREATE TABLE TRN_URIAGE_MEISAI (id INTEGER, company_code TEXT, shop_code TEXT, uriage_id INTEGER,
    active_date TEXT, date_index INTEGER, time TEXT, kaisu TEXT, item_id INTEGER, item_tanka TEXT,
    item_cnt TEXT, item_nebiki TEXT, kingaku TEXT);
CREATE TABLE TRN_SEISAN_INFO (id INTEGER, company_code TEXT, shop_code TEXT, uriage_id INTEGER,
    active_date TEXT, date_index INTEGER, seisan_houhou TEXT, kingaku TEXT, memo TEXT, kaisu TEXT,
    oturi TEXT, time TEXT);
CREATE TABLE TRN_NINZU (id INTEGER, company_code TEXT, shop_code TEXT, uriage_id INTEGER, active_date TEXT,
    date_index INTEGER, time TEXT, soukei TEXT,
    area01 TEXT, area02 TEXT, area03 TEXT, area04 TEXT, area05 TEXT, area06 TEXT, area07 TEXT,
    area08 TEXT, area09 TEXT, area10 TEXT, area11 TEXT, area12 TEXT, area13 TEXT, area14 TEXT,
    area15 TEXT, area16 TEXT, area17 TEXT, area18 TEXT, area19 TEXT, area20 TEXT);
CREATE TABLE TRN_KINSYU (id INTEGER, company_code TEXT, shop_code TEXT, date TEXT,
    mny_10000 TEXT, mny_5000 TEXT, mny_2000 TEXT, mny_1000 TEXT, mny_500 TEXT, mny_100 TEXT,
    mny_50 TEXT, mny_10 TEXT, mny_5 TEXT, mny_1 TEXT, memo TEXT, kaisu TEXT);
-- One row per closing (a re-close adds a row): the opening figures, then the closing tab's figures.
CREATE TABLE TRN_SHIME (id INTEGER, company_code TEXT, shop_code TEXT, active_date TEXT, kaisu TEXT,
    zenkai_kurikoshi TEXT, kaiten_nyukin TEXT, kaiten_shukin TEXT, kaishi_genkin TEXT,
    uriage TEXT, tax TEXT, nebiki TEXT, waribiki TEXT, syoumi TEXT, utigenkin TEXT, utita TEXT,
    ninzu TEXT, kyakutan TEXT, sonota_nyukin TEXT, sonota_shukin TEXT, genkin_kei TEXT,
    reji_genkin_kei TEXT, genzan TEXT, reji_sagaku TEXT, yokin TEXT, yokin2 TEXT, new_kurikoshi TEXT,
    time TEXT);

-- Rows the register cannot start or sell without.
INSERT INTO SYS_REJI (id) VALUES (1);
INSERT INTO M_BASE_SHOP_INFO VALUES (1, '0001', '0001', '10', '19000101', NULL, '0', '0', '0', '0',
    '0', '0', '0', NULL, NULL, '19000101000000');
INSERT INTO M_SHOP_DATA VALUES ('0001', '0001');
INSERT INTO M_NINZU (id, company_code, shop_code, nizu_flg, area01) VALUES (1, '0001', '0001', '0', 'お客様');
INSERT INTO M_SEISAN_HOUHOU VALUES (1, '0001', '0001', '現金', '', '1', '0', '1', '0');
INSERT INTO M_MENU VALUES (1, '0001', '0001', 'その他', '0');
INSERT INTO M_MENU_ITEM VALUES (1, '0001', '0001', 1, 'その他売上', '0', '0');
INSERT INTO M_NYUKIN_HOUHOU VALUES (1, '0001', '0001', '釣銭', '', '1', '0');
INSERT INTO M_SHUKIN_HOUHOU VALUES (1, '0001', '0001', '仕入', '', '1', '0');
INSERT INTO M_KOKYAKU VALUES (1, '0001', '0001', '0001', 'その他');
INSERT INTO M_PRINT_INFO (id, company_code, shop_code, logo_dir, logo_iti, print_text1, font1, iti1)
    VALUES (1, '0001', '0001', '', '0', '', '0', '0');
