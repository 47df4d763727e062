-- Schema and starting rows of the ShortCutsManager database.
-- A language is listed once under each language (lang_language); lang_default marks the row where
-- the chosen language is listed under its own name. Option and info descriptions are resource keys.
CREATE TABLE t_lang_languages (
    lang_Id INTEGER PRIMARY KEY,
    lang_code TEXT NOT NULL,
    lang_language TEXT NOT NULL,
    lang_description TEXT NOT NULL,
    lang_default INTEGER NOT NULL DEFAULT 0
);
INSERT INTO t_lang_languages VALUES (1, 'en', 'en', 'English', 1);
INSERT INTO t_lang_languages VALUES (2, 'fr', 'en', 'French', 0);
INSERT INTO t_lang_languages VALUES (3, 'en', 'fr', 'Anglais', 0);
INSERT INTO t_lang_languages VALUES (4, 'fr', 'fr', 'Français', 0);

CREATE TABLE t_opti_Options (
    opti_Id INTEGER PRIMARY KEY,
    opti_description TEXT NOT NULL,
    opti_Selected INTEGER NOT NULL DEFAULT 0,
    opti_active INTEGER NOT NULL DEFAULT 1,
    opti_order INTEGER NOT NULL
);
INSERT INTO t_opti_Options VALUES (1, 'optionStartWithWindows', 0, 1, 1);

CREATE TABLE t_info_infos (
    info_id INTEGER PRIMARY KEY,
    info_description TEXT NOT NULL,
    info_Selected INTEGER NOT NULL DEFAULT 0,
    info_active INTEGER NOT NULL DEFAULT 1,
    info_order INTEGER NOT NULL
);
INSERT INTO t_info_infos VALUES (1, 'infoWebSite', 0, 1, 1);
INSERT INTO t_info_infos VALUES (2, 'infoCheckUpdate', 0, 1, 2);

CREATE TABLE t_shcu_ShortCuts (
    shcu_id INTEGER PRIMARY KEY AUTOINCREMENT,
    shcu_description TEXT,
    shcu_path TEXT NOT NULL,
    shcu_order INTEGER NOT NULL DEFAULT 0
);
