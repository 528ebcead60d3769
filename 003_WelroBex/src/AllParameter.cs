/*
 * Holds a flat catalogue of name strings as public compile-time constants in a single class with
 * no methods, fields or state, so callers can refer to each name through an identifier instead of
 * retyping the literal. Most values follow one rule: keep the leading capital R of the identifier
 * and lowercase the rest, so RPOSACT gives "Rposact" and RMOTENCPER gives "Rmotencper". A few
 * values break that rule and are pointed out where they occur. The regions only group entries in
 * the source and have no effect at run time. Many entries after the field-weakening region sit
 * outside any region.
 */
namespace WelroBex
{
    // Кодовое имя регистра APSCntrl - 20-ая общеприводная версия.
    public class NomiRegistri
    {
        #region Основные рабочие регистры

        /// <summary>
        /// Текущая позиция
        /// </summary>
        public const string RPOSACT = "Rposact";

        /// <summary>
        /// Текущее значение запрошенной позиции
        /// </summary>
        public const string RPOSACTREQ = "Rposactreq";

        /// <summary>
        /// Итоговое значение позиции цели
        /// </summary>
        public const string RPOSTARG = "Rpostarg";

        /// <summary>
        /// Верхний предел позиции привода
        /// </summary>
        public const string RUPPLIM = "Rupplim";

        /// <summary>
        /// Нижний предел позиции привода
        /// </summary>
        public const string RLOWLIM = "Rlowlim";

        /// <summary>
        /// Установка положения мягкого торможения при выключении привода
        /// </summary>
        public const string RSHESTOP = "Rshestop";

        /// <summary>
        /// Установка жесёткого торможения при выключении привода
        /// </summary>
        public const string RSHSTOP = "Rshstop";

        /// <summary>
        /// Бит, дающий разрешение на генерацию событий STOP SPC0
        /// </summary>
        public const string RSPCSTOP = "Rspcstop";

        /// <summary>
        /// The value starts with the full text of RSPCSTOP, "Rspcstop", and adds "calc". Only an
        /// exact, whole-string comparison tells the two keys apart.
        /// </summary>
        public const string RSPCSTOPCALC = "Rspcstopcalc";

        /// <summary>
        /// Значение, определяющее максимальное количество периодов событий STOP
        /// </summary>
        public const string RHMAXSPC = "Rhmaxspc";

        /// <summary>
        /// This value and RDEFINPFLS below both begin with "Rdefinp", which is the value of RDEFINP
        /// later in the class. They differ only in the letter before "ls" ("b" here, "f" there), so
        /// a mistyped letter turns one valid key into the other.
        /// </summary>
        public const string RDEFINPBLS = "Rdefinpbls";

        public const string RDEFINPFLS = "Rdefinpfls";

        /// <summary>
        /// Уровень установки событий HOME
        /// </summary>
        public const string RHOFS = "Rhofs";

        /// <summary>
        /// Уровень установки событий POS
        /// </summary>
        public const string RHPOS = "Rhpos";

        /// <summary>
        /// Уровень установки событий LIMIT
        /// </summary>
        public const string RHCURCOLL = "Rhcurcoll";

        /// <summary>
        /// Shares the "Rh…coll" shape with RHCURCOLL just above; the two differ only in "tim"
        /// versus "cur". Keep both when editing this pair.
        /// </summary>
        public const string RHTIMCOLL = "Rhtimcoll";

        /// <summary>
        /// Contains the same "intmot" tail as RINTMOT and RETHINTMOT further down. All three are
        /// separate keys with different prefixes, not aliases of each other.
        /// </summary>
        public const string RTESTINTMOT = "Rtestintmot";

        /// <summary>
        /// Belongs with the other "Rssienc…" entries (turn bit, count bit, counts, turns) listed
        /// further down. All five share that prefix and differ only in the suffix.
        /// </summary>
        public const string RSSIENCFRAMELEN = "Rssiencframelen";

        /// <summary>
        /// Тип функции генератора таблиц
        /// </summary>
        public const string RESTPFLG = "Restpflg";

        /// <summary>
        /// Параметр 1 генератора таблиц
        /// </summary>
        public const string RESTPPAR1 = "Restppar1";

        /// <summary>
        /// Параметр 2 генератора таблиц
        /// </summary>
        public const string RESTPPAR2 = "Restppar2";

        /// <summary>
        /// Same as RESTPFLG above with a "b" inserted after the R ("Rbestpflg" against "Restpflg").
        /// The "b" set has one parameter key, RBESTPPAR, where the plain set has numbered RESTPPAR1
        /// and RESTPPAR2.
        /// </summary>
        public const string RBESTPFLG = "Rbestpflg";

        /// <summary>
        /// Has no numeric suffix, unlike RESTPPAR1 and RESTPPAR2. Code that builds "Restppar" +
        /// index cannot reach it; it must be named directly.
        /// </summary>
        public const string RBESTPPAR = "Rbestppar";

        /// <summary>
        /// Внешняя оценка скорости
        /// </summary>
        public const string REXTENCVEL = "Rextencvel";

        /// <summary>
        /// Внешняя выборка скорости
        /// </summary>
        public const string REXTENCSMP = "Rextencsmp";

        /// <summary>
        /// Внешнее умножение скорости
        /// </summary>
        public const string REXTENCVELMUL = "Rextencvelmul";

        /// <summary>
        /// Внешний делитель скорости
        /// </summary>
        public const string REXTENCVELDIV = "Rextencveldiv";

        /// <summary>
        /// Сохраненное значения позиции
        /// </summary>
        public const string RPOSACTSAVED = "Rposactsaved";

        /// <summary>
        /// Флаг сохранения позиции
        /// </summary>
        public const string RPOSACTSAVEDFLAG = "Rposactsavedflag";

        /// <summary>
        /// Its unsuffixed partner RFLAG is declared much later, near the gear ratio keys. "Rflag"
        /// is a prefix of "Rflag1", so only exact matching separates them.
        /// </summary>
        public const string RFLAG1 = "Rflag1";

        /// <summary>
        /// One of four command keys that pair "cmd"/"cmd1" with "wr"/"rd": "Rcmdwr", "Rcmd1wr",
        /// "Rcmdrd", "Rcmd1rd". Each combination is its own string, so picking the wrong suffix
        /// silently addresses a different key.
        /// </summary>
        public const string RCMDWR = "Rcmdwr";

        public const string RCMD1WR = "Rcmd1wr";

        public const string RCMDRD = "Rcmdrd";

        public const string RCMD1RD = "Rcmd1rd";

        /// <summary>
        /// "Rvel" is the prefix of "Rvelact", "Rvelactreq", "Rvelmax" and "Rveltarg". Prefix-based
        /// search returns all of them.
        /// </summary>
        public const string RVEL = "Rvel";

        /// <summary>
        /// Its text is mirrored by RSTRTVSS ("Rstrtvss") further down, which puts "strt" between
        /// the R and the rest. RVEL, RACC, RDEC and RPOSTARG have the same kind of start-prefixed
        /// twin.
        /// </summary>
        public const string RVSS = "Rvss";

        /// <summary>
        /// Уровень сигнала во время разгона
        /// </summary>
        public const string RACC = "Racc";

        /// <summary>
        /// Уровень сигнала во время равномерного движения
        /// </summary>
        public const string RACCPRO = "Raccpro";

        /// <summary>
        /// Уровень сигнала во время торможения
        /// </summary>
        public const string RDEC = "Rdec";

        /// <summary>
        /// Уровень сигнала во время равномерного торможения
        /// </summary>
        public const string RDECPRO = "Rdecpro";

        /// <summary>
        /// Уровень сигнала во время экстренного торможения
        /// </summary>
        public const string RDECEME = "Rdeceme";

        /// <summary>
        /// Pairs with RVELACTREQ in the same way RPOSACT pairs with RPOSACTREQ: the second value is
        /// the first plus "req".
        /// </summary>
        public const string RVELACT = "Rvelact";

        public const string RVELACTREQ = "Rvelactreq";

        /// <summary>
        /// Distinct from RFLWMAX in the protection group, although both end in "max". The lookup is
        /// by the full string.
        /// </summary>
        public const string RVELMAX = "Rvelmax";

        /// <summary>
        /// Opens the "Rh…" run (tinv, mode, vh, vl, acc). RHVH, RHVL, RHACC and RHMODE have twins
        /// RSTRTHVH, RSTRTHVL, RSTRTHACC and RSTRTHMODE, built by inserting "strt" after the R. For
        /// example, "Rhvh" becomes "Rstrthvh". RHTINV has no such twin.
        /// </summary>
        public const string RHTINV = "Rhtinv";

        public const string RHMODE = "Rhmode";

        public const string RHVH = "Rhvh";

        public const string RHVL = "Rhvl";

        public const string RHACC = "Rhacc";

        /// <summary>
        /// First of four "Rextenctop…" keys that repeat the REXTENCVEL, REXTENCVELMUL and
        /// REXTENCVELDIV names with "top" inserted, and add a "cnt" key. The numbered encoder sets
        /// RENC1TOP… to RENC3TOP… later follow the same layout.
        /// </summary>
        public const string REXTENCTOPVEL = "Rextenctopvel";

        /// <summary>
        /// The multiplier and divider are kept as two separate keys, like GEARMUL/GEARDIV,
        /// MULANAINP/DIVANAINP and AXISCONNRATIOMUL/DIV elsewhere. Code that uses one of a pair
        /// usually needs the other key as well.
        /// </summary>
        public const string REXTENCTOPVELMUL = "Rextenctopvelmul";

        public const string REXTENCTOPVELDIV = "Rextenctopveldiv";

        public const string REXTENCTOPCNT = "Rextenctopcnt";

        /// <summary>
        /// "Rssiencturnbit" and "Rssienccountbit" end in "bit", while "Rssienccounts" and
        /// "Rssiencturns" are plural. These are four distinct strings, not singular and plural
        /// forms of two.
        /// </summary>
        public const string RSSIENCTURNBIT = "Rssiencturnbit";

        public const string RSSIENCCOUNTBIT = "Rssienccountbit";

        public const string RSSIENCCOUNTS = "Rssienccounts";

        public const string RSSIENCTURNS = "Rssiencturns";

        /// <summary>
        /// "Rbrakedelay" spells out "delay", while its neighbour RBRAKEDLYOPEN and RBRAKEDLYCLOSE
        /// (declared much later) use "dly". Code cannot derive one spelling from the other.
        /// </summary>
        public const string RBRAKEDELAY = "Rbrakedelay";

        /// <summary>
        /// The matching close key, RBRAKEDLYCLOSE, is declared far below among the ungrouped
        /// entries, not next to this one.
        /// </summary>
        public const string RBRAKEDLYOPEN = "Rbrakedlyopen";

        public const string RCURONRAMPTIME = "Rcuronramptime";

        /// <summary>
        /// The value is "Rdefum". Like the other entries, it keeps only the leading R capital.
        /// </summary>
        public const string RDEFUM = "Rdefum";

        public const string REXTENCMODE = "Rextencmode";

        /// <summary>
        /// "Rflag" is the prefix of RFLAG1's "Rflag1", declared earlier. Case-sensitive
        /// whole-string equality is what separates them.
        /// </summary>
        public const string RFLAG = "Rflag";

        /// <summary>
        /// Ratio given as a multiplier key and a divider key. For example, values 3 and 2 held
        /// under these two keys would be read together as one 3/2 ratio, not as two independent
        /// settings.
        /// </summary>
        public const string RGEARMUL = "Rgearmul";

        public const string RGEARDIV = "Rgeardiv";

        /// <summary>
        /// Stands alone; no numbered or suffixed siblings of "Rtasknum" appear in the class.
        /// </summary>
        public const string RTASKNUM = "Rtasknum";

        #endregion Основные рабочие регистры


        #region Регистры, задействованные в оси, которые могут быть перенастроены при помощи команд из программы

        /// <summary>
        /// "Rhslsi" and "Rhsinp" below form a pair whose suffixes mirror the LSI and INP sets that
        /// follow.
        /// </summary>
        public const string RHSLSI = "Rhslsi";

        public const string RHSINP = "Rhsinp";

        /// <summary>
        /// The "lsi" set (Rlsi, Rdeflsi, Rfillsi, Renflsi, Rmemlsi) and the "inp" set (Rinp,
        /// Rdefinp, Rfilinp, Renfinp, Rmeminp) use the same four prefixes: def, fil, enf, mem. A
        /// change to one set usually has a counterpart in the other.
        /// </summary>
        public const string RLSI = "Rlsi";

        public const string RDEFLSI = "Rdeflsi";

        public const string RFILLSI = "Rfillsi";

        public const string RENFLSI = "Renflsi";

        public const string RMEMLSI = "Rmemlsi";

        /// <summary>
        /// "Rinp" is a prefix of many other values here, such as "Rinptlg495obj1". An exact match
        /// is needed to get this key alone.
        /// </summary>
        public const string RINP = "Rinp";

        public const string RDEFINP = "Rdefinp";

        public const string RFILINP = "Rfilinp";

        public const string RENFINP = "Renfinp";

        public const string RMEMINP = "Rmeminp";

        /// <summary>
        /// The output side has only "Rout" and "Rdefout" in this region. "Routenable" and the
        /// "Routtlg495obj…" keys are declared much later and also start with "Rout".
        /// </summary>
        public const string ROUT = "Rout";

        public const string RDEFOUT = "Rdefout";

        /// <summary>
        /// Eight output keys run from index 0 to 7 ("Rfuno0" to "Rfuno7"). Building the name as
        /// "Rfuno" plus an index only gives a declared key for indices 0 through 7.
        /// </summary>
        public const string RFUNO0 = "Rfuno0";

        public const string RFUNO1 = "Rfuno1";

        public const string RFUNO2 = "Rfuno2";

        public const string RFUNO3 = "Rfuno3";

        public const string RFUNO4 = "Rfuno4";

        public const string RFUNO5 = "Rfuno5";

        public const string RFUNO6 = "Rfuno6";

        public const string RFUNO7 = "Rfuno7";

        /// <summary>
        /// The input keys "Rfuni0" to "Rfuni7" continue as "Rfuni8" to "Rfuni15" much further down.
        /// So "Rfuni" plus an index has declared keys for 0 through 15, split across two places in
        /// the class. Note that "Rfuni1" is a prefix of "Rfuni10" to "Rfuni15".
        /// </summary>
        public const string RFUNI0 = "Rfuni0";

        public const string RFUNI1 = "Rfuni1";

        public const string RFUNI2 = "Rfuni2";

        public const string RFUNI3 = "Rfuni3";

        public const string RFUNI4 = "Rfuni4";

        public const string RFUNI5 = "Rfuni5";

        public const string RFUNI6 = "Rfuni6";

        public const string RFUNI7 = "Rfuni7";

        /// <summary>
        /// Ключ аналогового входа
        /// </summary>
        public const string RANAINP = "Ranainp";

        /// <summary>
        /// FUN IO - Флаг настройки аналогового входа (-1 - активен, 0 - неактивен)
        /// </summary>
        public const string RDEFANAINP = "Rdefanainp";

        /// <summary>
        /// FUN IO -	Множитель для аппаратного модуля
        /// </summary>
        public const string RMULANAINP = "Rmulanainp";

        /// <summary>
        /// FUN IO -	Делитель для аппаратного модуля
        /// </summary>
        public const string RDIVANAINP = "Rdivanainp";

        /// <summary>
        /// FUN IO -	Смещение для аппаратного модуля
        /// </summary>
        public const string ROFFSANAINP = "Roffsanainp";

        /// <summary>
        /// Настройка, указывающая UART аналогового входа
        /// </summary>
        public const string RDEADANAINP = "Rdeadanainp";

        /// <summary>
        /// The analogue output set (Ranaout, Rdefanaout, Rmulanaout, Rdivanaout, Roffsanaout)
        /// mirrors the first five analogue input keys above, with "out" in place of "inp". It has
        /// no "dead" key.
        /// </summary>
        public const string RANAOUT = "Ranaout";

        public const string RDEFANAOUT = "Rdefanaout";

        public const string RMULANAOUT = "Rmulanaout";

        public const string RDIVANAOUT = "Rdivanaout";

        public const string ROFFSANAOUT = "Roffsanaout";

        /// <summary>
        /// "Rtempact" matches the "…act" suffix of RCURACT, RVELACT and others. The three keys here
        /// (temp, tens, curdc) all end in "act".
        /// </summary>
        public const string RTEMPACT = "Rtempact";

        public const string RTENSACT = "Rtensact";

        public const string RCURDCACT = "Rcurdcact";

        /// <summary>
        /// "Rmotenc" and "Rextenc" are prefixes of their "…per" and "…puls" keys ("Rmotencper",
        /// "Rextencper", "Rmotencpuls", "Rextencpuls"). "Rextenc" also prefixes every "Rextenc…"
        /// velocity key above.
        /// </summary>
        public const string RMOTENC = "Rmotenc";

        public const string REXTENC = "Rextenc";

        /// <summary>
        /// "Rtim0" to "Rtim3" are declared here and "Rtim4" to "Rtim7" much later. So "Rtim" plus
        /// an index has declared keys for 0 through 7.
        /// </summary>
        public const string RTIM0 = "Rtim0";

        public const string RTIM1 = "Rtim1";

        public const string RTIM2 = "Rtim2";

        public const string RTIM3 = "Rtim3";

        /// <summary>
        /// The pair "Rmotencper" and "Rextencper" parallels the numbered "Renc1period" to
        /// "Renc3period" later, but spells "per" where those spell "period".
        /// </summary>
        public const string RMOTENCPER = "Rmotencper";

        public const string REXTENCPER = "Rextencper";

        /// <summary>
        /// Новый период положения с учётом всех коэффициентов
        /// </summary>
        public const string RNEWENCPER = "Rnewencper";

        #endregion Регистры, задействованные в оси, которые могут быть перенастроены при помощи команд из программы


        #region Регистры состояния оборудования

        /// <summary>
        /// The "Rprofi…" keys here differ from the "Rprofinetname…" keys near the end, though
        /// "Rprofi" prefixes both groups.
        /// </summary>
        public const string RPROFISTS = "Rprofists";

        public const string RPROFIBAUD = "Rprofibaud";

        public const string RPROFIADDR = "Rprofiaddr";

        /// <summary>
        /// The "Rcan…" keys in this region share that prefix with RCANMODEOFOPERATION declared
        /// later. A search by prefix returns all of them.
        /// </summary>
        public const string RCANBAUD = "Rcanbaud";

        public const string RCANADDR = "Rcanaddr";

        public const string RCANTX = "Rcantx";

        public const string RCANRX = "Rcanrx";

        public const string RCANOVR = "Rcanovr";

        public const string RCANERR = "Rcanerr";

        public const string RCANIDX = "Rcanidx";

        public const string RCANSUB = "Rcansub";

        public const string RCANNEW = "Rcannew";

        /// <summary>
        /// Действие и состояние (payload)
        /// </summary>
        public const string RCANCMD = "Rcancmd";

        /// <summary>
        /// Код запрошенного действия (Action)
        /// </summary>
        public const string RCANACT = "Rcanact";

        /// <summary>
        /// Код состояния действия (Status)
        /// </summary>
        public const string RCANSTS = "Rcansts";

        /// <summary>
        /// The four "Rser…" keys differ only in their suffix (baud, par, dly, addr). This follows
        /// the same baud and addr naming as the PROFI and CAN keys above.
        /// </summary>
        public const string RSERBAUD = "Rserbaud";

        public const string RSERPAR = "Rserpar";

        public const string RSERDLY = "Rserdly";

        public const string RSERADDR = "Rseraddr";

        /// <summary>
        /// "Rintmot" is contained in "Rtestintmot" and "Rethintmot" but is a separate key. A
        /// substring search for "intmot" returns all three.
        /// </summary>
        public const string RINTMOT = "Rintmot";

        /// <summary>
        /// "Rswrev" and "Rhwrev" have longer relatives "Rswrevjalrevio", "Rhwrevjalrevio" and
        /// "Rindswrev"/"Rindhwrev" later. "Rswrev" is the start of "Rswrevjalrevio".
        /// </summary>
        public const string RSWREV = "Rswrev";

        public const string RHWREV = "Rhwrev";

        public const string RSERIAL = "Rserial";

        public const string RLOADSAV = "Rloadsav";

        public const string RMEMVAR = "Rmemvar";

        /// <summary>
        /// "Reepsts" is the start of REEPSTS32 ("Reepsts32"), declared later. The same plain and
        /// "32" pairing appears for RALARM, RWARNING, RMASKALM and RMASKWRN.
        /// </summary>
        public const string REEPSTS = "Reepsts";

        #endregion Регистры состояния оборудования


        #region Регистры состояния привода

        public const string RROTSW = "Rrotsw";

        public const string RINDTYPE = "Rindtype";

        /// <summary>
        /// "Rstsflg" is the prefix of "Rstsflg1", declared next. Only exact matching separates
        /// them.
        /// </summary>
        public const string RSTSFLG = "Rstsflg";

        public const string RSTSFLG1 = "Rstsflg1";

        /// <summary>
        /// "Rindex" happens to begin like the "Rind…" identity keys such as "Rindtype" and
        /// "Rindfamily". A prefix search on "Rind" mixes them together.
        /// </summary>
        public const string RINDEX = "Rindex";

        public const string RHSTS = "Rhsts";

        public const string RSTSCLLP = "Rstscllp";

        public const string RSTSPRG = "Rstsprg";

        public const string RPRGRUNMODE = "Rprgrunmode";

        /// <summary>
        /// "Rprgstopevent" and the later "Rprgevent…" keys all begin with "Rprg", like the rest of
        /// this program-state group.
        /// </summary>
        public const string RPRGSTOPEVENT = "Rprgstopevent";

        public const string RPRGCNT = "Rprgcnt";

        public const string RPRGCCFLAG = "Rprgccflag";

        #endregion Регистры состояния привода


        #region Регистры токов привода

        /// <summary>
        /// Seven current keys start with "Rcur" or "Rt": act, nom, red, boost, torque, then
        /// "Rtboost" and "Rtcred". "Rcurboost" and "Rtboost" are separate keys.
        /// </summary>
        public const string RCURACT = "Rcuract";

        public const string RCURNOM = "Rcurnom";

        public const string RCURRED = "Rcurred";

        public const string RCURBOOST = "Rcurboost";

        public const string RCURTORQUE = "Rcurtorque";

        public const string RTBOOST = "Rtboost";

        public const string RTCRED = "Rtcred";

        #endregion Регистры токов привода


        #region Регистры старта мотора (FOC)

        /// <summary>
        /// "Rstrtmode" begins like "Rstrtmodeofoperation" and the "Rstrt…" motion keys further
        /// down. Exact matching keeps this key apart from them.
        /// </summary>
        public const string RSTRTMODE = "Rstrtmode";

        public const string RSTRTCONF = "Rstrtconf";

        public const string RMOTTYPE = "Rmottype";

        /// <summary>
        /// Режим управления приводом(FOC)
        /// </summary>
        public const string RFOCMODE = "Rfocmode";

        /// <summary>
        /// Вычисленный текущий режим тока (FOC) - показывает режимы, которые фактически установлены
        /// </summary>
        public const string RCURMODEACT = "Rcurmodeact";

        /// <summary>
        /// Установленный текущий режим тока (FOC)
        /// </summary>
        public const string RCURMODE = "Rcurmode";

        /// <summary>
        /// Конфигурация контроллера(FOC)
        /// </summary>
        public const string RCONFIG = "Rconfig";

        #endregion Регистры старта мотора (FOC)


        #region Регистры защит и предупреждений

        /// <summary>
        /// "Renmask" sits in the same group as the later "Rmaskalm" and "Rmaskwrn" but puts "mask"
        /// at the end.
        /// </summary>
        public const string RENMASK = "Renmask";

        /// <summary>
        /// "Rpostimeout" is the prefix of RPOSTIMEOUTWRN ("Rpostimeoutwrn"), declared much later.
        /// </summary>
        public const string RPOSTIMEOUT = "Rpostimeout";

        public const string RDEADPOS = "Rdeadpos";

        public const string RSETTIM = "Rsettim";

        public const string RALARM = "Ralarm";

        public const string RWARNING = "Rwarning";

        /// <summary>
        /// Eight buffer keys run from "Rbufalm0" to "Rbufalm7". Building "Rbufalm" plus an index
        /// only has declared keys for 0 through 7.
        /// </summary>
        public const string RBUFALM0 = "Rbufalm0";

        public const string RBUFALM1 = "Rbufalm1";

        public const string RBUFALM2 = "Rbufalm2";

        public const string RBUFALM3 = "Rbufalm3";

        public const string RBUFALM4 = "Rbufalm4";

        public const string RBUFALM5 = "Rbufalm5";

        public const string RBUFALM6 = "Rbufalm6";

        public const string RBUFALM7 = "Rbufalm7";

        /// <summary>
        /// "Ralmcnt" and "Ralmack" are distinct from the later "Ralmbuff…" and "Ralmenc…" keys,
        /// though all begin with "Ralm".
        /// </summary>
        public const string RALMCNT = "Ralmcnt";

        public const string RALMACK = "Ralmack";

        /// <summary>
        /// Аварийный порог температуры
        /// </summary>
        public const string RTEMPALM = "Rtempalm";

        /// <summary>
        /// The maximum and minimum keys ("Rtensmax", "Rtensmin") differ only in their last three
        /// letters.
        /// </summary>
        public const string RTENSMAX = "Rtensmax";

        public const string RTENSMIN = "Rtensmin";

        /// <summary>
        /// Максимальный фазный ток
        /// </summary>
        public const string RCURMAX = "Rcurmax";

        /// <summary>
        /// Максимальная скорость
        /// </summary>
        public const string RFLWMAX = "Rflwmax";

        /// <summary>
        /// Смаксимальный коэффициент I2T
        /// </summary>
        public const string RMAXI2T = "Rmaxi2t";

        /// <summary>
        /// Маска аварийных события 16 битный регистр
        /// </summary>
        public const string RMASKALM = "Rmaskalm";

        /// <summary>
        /// Ошибка слежения
        /// </summary>
        public const string RPOSALMTIME = "Rposalmtime";

        /// <summary>
        /// Warning keys in this group end in "wrn". Several pair with an alarm or limit key above:
        /// TEMPWRN with TEMPALM, FLWWRN with FLWMAX, WRNI2T with MAXI2T, MASKWRN with MASKALM,
        /// POSWRNTIME with POSALMTIME.
        /// </summary>
        public const string RTEMPWRN = "Rtempwrn";

        public const string ROVVWRN = "Rovvwrn";

        public const string RUNVWRN = "Runvwrn";

        public const string ROVCWRN = "Rovcwrn";

        /// <summary>
        /// Порог предупреждения на высокой скорости
        /// </summary>
        public const string RFLWWRN = "Rflwwrn";

        /// <summary>
        /// "Rwrni2t" puts the "wrn" prefix before "i2t", as RMAXI2T puts "max" before it.
        /// </summary>
        public const string RWRNI2T = "Rwrni2t";

        public const string RMASKWRN = "Rmaskwrn";

        /// <summary>
        /// Время слежения предупреждения
        /// </summary>
        public const string RPOSWRNTIME = "Rposwrntime";

        #endregion Регистры защит и предупреждений


        #region Регистры позиционирования и контроля превышения скорости

        /// <summary>
        /// "Rflwdisp", "Rflwmem" and "Rflwtim" share the "Rflw" prefix with RFLWMAX, RFLWWRN,
        /// RFLWMEMP, RFLWMEMN and the later RFLWENCERR. "Rflwmem" is itself the prefix of
        /// "Rflwmemp" and "Rflwmemn".
        /// </summary>
        public const string RFLWDISP = "Rflwdisp";

        public const string RFLWMEM = "Rflwmem";

        public const string RFLWTIM = "Rflwtim";

        public const string RTRQDISP = "Rtrqdisp";

        /// <summary>
        /// Сохранение превышения скорости во время работы двигателя (напрвление вращения двигателя положительное)
        /// </summary>
        public const string RFLWMEMP = "Rflwmemp";

        /// <summary>
        /// Сохранение превышения скорости во время работы двигателя (напрвление вращения двигателя отрицательное)
        /// </summary>
        public const string RFLWMEMN = "Rflwmemn";

        /// <summary>
        /// Внешняя частота импульсов на счетчике
        /// </summary>
        public const string REXTENCPULS = "Rextencpuls";

        /// <summary>
        /// Внешняя частота импульсов на счетчике ENCMOT
        /// </summary>
        public const string RMOTENCPULS = "Rmotencpuls";
        #endregion Регистры позиционирования и контроля превышения скорости


        #region Регистры параметров привода

        /// <summary>
        /// Motor parameter keys mostly start with "Rmot". "Rstpres" and "Rhwconfig" in the same
        /// region do not.
        /// </summary>
        public const string RSTPRES = "Rstpres";

        public const string RMOTRES = "Rmotres";

        public const string RMOTIND = "Rmotind";

        public const string RMOTKFM = "Rmotkfm";

        public const string RMOTTENSNOM = "Rmottensnom";

        public const string RMOTIPH = "Rmotiph";

        public const string RMOTKTQ = "Rmotktq";

        public const string RMOTVELNOM = "Rmotvelnom";

        public const string RHWCONFIG = "Rhwconfig";

        #endregion Регистры параметров привода


        #region Регистры контуров управления

        /// <summary>
        /// The current-loop gains follow a "k + p/i + axis" pattern: "Rkpiq", "Rkiiq", "Rkpid",
        /// "Rkiid". The velocity and position keys follow with "vel" and "pos".
        /// </summary>
        public const string RKPIQ = "Rkpiq";

        public const string RKIIQ = "Rkiiq";

        public const string RKPID = "Rkpid";

        public const string RKIID = "Rkiid";

        public const string RKPVEL = "Rkpvel";

        public const string RKIVEL = "Rkivel";

        public const string RKCVEL = "Rkcvel";

        public const string RKPPOS = "Rkppos";

        public const string RKIPOS = "Rkipos";

        /// <summary>
        /// The value is "Rkcipos", with an "i" after "kc", so it does not follow the
        /// identifier-to-text rule. Code that builds the name from "Rkc" + "pos" produces "Rkcpos",
        /// which is not this key's value.
        /// </summary>
        public const string RKCPOS = "Rkcipos";

        public const string RKFFPOS = "Rkffpos";

        public const string RKAFPOS = "Rkafpos";

        #endregion Регистры контуров управления


        #region Регистры шагового двигателя

        /// <summary>
        /// AICON: Прореживание контура тока в режиме следящего вращения
        /// </summary>
        public const string RSWACCFW = "Rswaccfw";

        /// <summary>
        /// AICON:Поправка переднего фронта СИФУ
        /// </summary>
        public const string RADJPICUR = "Radjpicur";

        /// <summary>
        /// STREG: Режим работы и разрешающие биты контроллера шагового привода
        /// </summary>
        public const string RDIGINPLEV = "Rdiginplev";

        /// <summary>
        /// Установка максимальной частоты ШИМ
        /// </summary>
        public const string RSTPOUTMAXFREQ = "Rstpoutmaxfreq";

        /// <summary>
        /// Уровень срабатывания дискретного входа останова (в случае ШД): 4 мгновенное состояние
        /// </summary>
        public const string RSTPRESSD = "Rstpressd";

        /// <summary>
        /// Смещение позиции в режиме опеределения шага
        /// </summary>
        public const string RKPSTPDIR = "Rkpstpdir";

        /// <summary>
        /// Частота тестового сигнала для целеполагающего автомата системы КСМ
        /// </summary>
        public const string RAMPFRQ = "Rampfrq";

        #endregion Регистры шагового двигателя


        #region Регистры коммуникационных протоколов линий передачи информации

        /// <summary>
        /// Разрешение работы протокола FINS.
        /// </summary>
        public const string RFINSENABLE = "Rfinsenable";

        /// <summary>
        /// Нода устройства (адрес) в протоколе OMRON FINS.
        /// </summary>
        public const string RFINSNODE = "Rfinsnode";

        /// <summary>
        /// Mдресс привода в сети Modbus TCP/RTU.
        /// </summary>
        public const string RMDBPORT = "Rmdbport";

        #endregion Регистры коммуникационных протоколов линий передачи информации


        #region Регистры состояния встроенного двигателя

        /// <summary>
        /// Оценочная темперратура обмотки встроенного двигателя
        /// </summary>
        public const string RETHINTMOT = "Rethintmot";

        #endregion Регистры состояния встроенного двигателя


        #region Регистры входных и выходных сигналов

        /// <summary>
        /// Назначение функциональных входов блока дискретных сигналов питания 5VCC
        /// </summary>
        public const string RTRGINP5V = "Rtrginp5v";

        /// <summary>
        /// Назначение функциональных входов блока дискретных сигналов питания 24VCC
        /// </summary>
        public const string RTRGINP24V = "Rtrginp24v";

        /// <summary>
        /// Таймаут для автовыключения таймера MODBUS
        /// </summary>
        public const string REXTMDBTIME = "Rextmdbtime";

        #endregion Регистры входных и выходных сигналов

        #region Регистры ослабления поля
        /// <summary>
        /// Разрешение работы алогритма ослабления поля
        /// </summary>
        public const string RDEFLUXEN = "Rdefluxen";

        /// <summary>
        /// Ослабление поля: минимальная частота, при которой разрешено включение ослабления
        /// </summary>
        public const string RDEFLUXMIN = "Rdefluxmin";
        #endregion Регистры ослабления поля

        /// <summary>
        /// "Rphamode" and "Rphagain" sit outside any region and share only the "Rpha" prefix.
        /// </summary>
        public const string RPHAMODE = "Rphamode";

        public const string RPHAGAIN = "Rphagain";

        /// <summary>
        /// Define the percentage of speed reduction
        /// </summary>
        public const string RFLOATINGROLLERPERC = "Rfloatingrollerperc";

        /// <summary>
        /// Define operating mode to reduce the velocity when opening the brake
        /// </summary>
        public const string RVELADJOPENMODE = "Rveladjopenmode";

        /// <summary>
        /// The "Rfg…" keys run from applyto through out16. "Rfgout32" and "Rfgout16" are two
        /// separate keys that differ only in their numeric suffix.
        /// </summary>
        public const string RFGAPPLYTO = "Rfgapplyto";

        public const string RFGVALMIN = "Rfgvalmin";

        public const string RFGVALMAX = "Rfgvalmax";

        public const string RFGFREQ = "Rfgfreq";

        public const string RFGPERIOD = "Rfgperiod";

        public const string RFGCMD = "Rfgcmd";

        public const string RFGMODE = "Rfgmode";

        public const string RFGOUT32 = "Rfgout32";

        public const string RFGOUT16 = "Rfgout16";

        /// <summary>
        /// "Rpwmacc" starts with "Rpwm", the value of RPWM below, and RPWMMODE later. Exact
        /// matching separates all three.
        /// </summary>
        public const string RPWMACC = "Rpwmacc";

        public const string RPWM = "Rpwm";

        /// <summary>
        /// "Reepsts32" is the plain REEPSTS value with "32" appended.
        /// </summary>
        public const string REEPSTS32 = "Reepsts32";

        public const string RHWOPTIONS = "Rhwoptions";

        public const string RBRAKEDLYCLOSE = "Rbrakedlyclose";

        /// <summary>
        /// The four "Rcapt…" keys share that prefix; "Rcaptselinp" and "Rcaptvelmax" are
        /// settings-style names next to "Rcaptval" and "Rcaptcnt".
        /// </summary>
        public const string RCAPTSELINP = "Rcaptselinp";

        public const string RCAPTVELMAX = "Rcaptvelmax";

        public const string RCAPTVAL = "Rcaptval";

        public const string RCAPTCNT = "Rcaptcnt";

        public const string RADJCURA = "Radjcura";

        public const string RADJCURB = "Radjcurb";

        public const string RSTATUSCAN = "Rstatuscan";

        /// <summary>
        /// "Rcanmodeofoperation" and RSTRTMODEOFOPERATION share the "modeofoperation" tail but have
        /// different prefixes.
        /// </summary>
        public const string RCANMODEOFOPERATION = "Rcanmodeofoperation";

        /// <summary>
        /// "Rswrevjalrevio" and "Rhwrevjalrevio" extend RSWREV and RHWREV with the same tail.
        /// RMODELJALREVIO and RSWDATEJALREVIO later use that tail too.
        /// </summary>
        public const string RSWREVJALREVIO = "Rswrevjalrevio";

        public const string RHWREVJALREVIO = "Rhwrevjalrevio";

        public const string RETHERCATID = "Rethercatid";



        #region Параметры, отвечающие за режимы работы при старте
        /// <summary>
        /// Определяет мягкий старт в случае срабатывания команды START
        /// </summary>
        public const string RSTRTMODEOFOPERATION = "Rstrtmodeofoperation";
        #endregion


        #region Параметры блока управления тормозными резисторами

        /// <summary>
        /// Five brake resistor keys share the "Rbrakeres" prefix: vmax, vmin, power, time, ohm.
        /// They are distinct from "Rbrakedelay" and "Rbrakedly…".
        /// </summary>
        public const string RBRAKERESVMAX = "Rbrakeresvmax";

        public const string RBRAKERESVMIN = "Rbrakeresvmin";

        public const string RBRAKERESPOWER = "Rbrakerespower";

        public const string RBRAKERESTIME = "Rbrakerestime";

        public const string RBRAKERESOHM = "Rbrakeresohm";

        #endregion

        #region IPSYNC + Ethercat

        /// <summary>
        /// 26.08.25 добавили для делителей трансмиссии в IPSYNC
        /// </summary>
        public const string RSTRTIPSYNCEVERYNEVENT = "Rstrtipsynceverynevent";

        #endregion


        /// <summary>
        /// "Rds402compatibility" contains digits in the middle. Like the other values, it is the
        /// identifier with only the R capitalised.
        /// </summary>
        public const string RDS402COMPATIBILITY = "Rds402compatibility";

        public const string RKVIXR = "Rkvixr";

        public const string RVBUSOFFS = "Rvbusoffs";

        public const string RVBUSKMUL = "Rvbuskmul";

        /// <summary>
        /// Six phase-current keys follow ("Ria", "Riu", "Rib", "Riv", "Rian", "Riw", "Ribn"), then
        /// their "offs" forms. "Ria" is the prefix of "Rian", "Riaoffs" and "Riaoffsel", so these
        /// short values need exact matching.
        /// </summary>
        public const string RIA = "Ria";

        public const string RIU = "Riu";

        public const string RIB = "Rib";

        public const string RIV = "Riv";

        public const string RIAN = "Rian";

        public const string RIW = "Riw";

        public const string RIBN = "Ribn";

        public const string RIUOFFS = "Riuoffs";

        public const string RIAOFFS = "Riaoffs";

        public const string RIVOFFS = "Rivoffs";

        public const string RIBOFFS = "Riboffs";

        public const string RIWOFFS = "Riwoffs";

        /// <summary>
        /// Only the a and b channels have "…offsel" keys; u, v and w have only "…offs".
        /// </summary>
        public const string RIAOFFSEL = "Riaoffsel";

        public const string RIBOFFSEL = "Riboffsel";

        public const string RID = "Rid";

        public const string RIQ = "Riq";

        public const string RCAMMSTPULS = "Rcammstpuls";

        public const string RCAMMSTMAXFREQ = "Rcammstmaxfreq";

        /// <summary>
        /// The value is "Rcamstrtphase", which is longer than the identifier's "PHS". Text built
        /// from the identifier would not match this key.
        /// </summary>
        public const string RCAMSTRTPHS = "Rcamstrtphase";

        public const string RCAMMSTPOSACT = "Rcammstposact";

        public const string RCAMPHASEACT = "Rcamphaseact";

        /// <summary>
        /// "Rcamflgwr" and "Rcamflgrd" follow the same write and read suffixes as the "Rcmd…wr" and
        /// "Rcmd…rd" keys.
        /// </summary>
        public const string RCAMFLGWR = "Rcamflgwr";

        public const string RCAMFLGRD = "Rcamflgrd";

        /// <summary>
        /// Коэффициент увеличения угловой скорости (режим двойного кулачка)
        /// </summary>
        public const string RCAMKP = "Rcamkp";

        public const string RIDCORR = "Ridcorr";

        /// <summary>
        /// 08.08.24 - Заведены для функции STRTHVH, STRTvel и т.д.
        /// </summary>
        public const string RSTRTVEL = "Rstrtvel";

        public const string RSTRTVSS = "Rstrtvss";

        public const string RSTRTACC = "Rstrtacc";

        public const string RSTRTDEC = "Rstrtdec";

        public const string RSTRTPOSTARG = "Rstrtpostarg";

        public const string RSTRTHVH = "Rstrthvh";

        public const string RSTRTHVL = "Rstrthvl";

        public const string RSTRTHACC = "Rstrthacc";

        /// <summary>
        /// В каком режиме будет происходить автомат
        /// </summary>
        public const string RSTRTHMODE = "Rstrthmode";

        /// <summary>
        /// Регистр задержки корректирующих регистров Rdefpre, Rdefcur, Rdefvel на значение времени Tcpu (по умолчанию 31.25мкс). Время нужно задавать с округолением в большую сторону. Актуально при ментах меньше 31.25мкс
        /// </summary>
        public const string RDLYADJPICUR = "Rdlyadjpicur";

        /// <summary>
        /// "Rflwencerr" also starts with "Rflw", so a prefix search for the "Rflw" group returns it
        /// too.
        /// </summary>
        public const string RFLWENCERR = "Rflwencerr";

        /// <summary>
        /// 05.05.25 Регистр для указания таймаута в прерывании slct
        /// </summary>
        public const string RPOSTIMEOUTWRN = "Rpostimeoutwrn";


        /// <summary>
        /// Регистры по типу watchdog включения тормоза на случай того, если контроллер слегка затупит и его прерывание не успеет включить тормоз. Указывается то, что мы считаем, что тормоз требует больших токов, значит нужно включить контроллер перед ним в нуль
        /// </summary>
        public const string RZEROVELLIM = "Rzerovellim";
        /// <summary>
        /// "Rzeroveltim" follows "Rzerovellim" with "tim" in place of "lim". The two differ in only
        /// three letters.
        /// </summary>
        public const string RZEROVELTIM = "Rzeroveltim";
        /// <summary>
        /// Токоограничивающий лимит с таймаутом, чтобы поднимать крутящий момент до минимально возможного на какое то время
        /// </summary>
        public const string RCURLIMTIM = "Rcurlimtim";
        
        /// <summary>
        /// The "Rmodul…" and "Rlineup…" sets share the suffixes cmd, pos, motenc and extenc. The
        /// lineup set adds one more key, "Rlineupdef".
        /// </summary>
        public const string RMODULCMD = "Rmodulcmd";

        public const string RMODULPOS = "Rmodulpos";

        public const string RMODULMOTENC = "Rmodulmotenc";

        public const string RMODULEXTENC = "Rmodulextenc";

        public const string RLINEUPCMD = "Rlineupcmd";

        public const string RLINEUPPOS = "Rlineuppos";

        public const string RLINEUPMOTENC = "Rlineupmotenc";

        public const string RLINEUPEXTENC = "Rlineupextenc";

        public const string RLINEUPDEF = "Rlineupdef";

        public const string ROUTENABLE = "Routenable";

        /// <summary>
        /// "Ranainpdisable" starts with "Ranainp", the value of RANAINP, so it is also caught by a
        /// prefix search for that key.
        /// </summary>
        public const string RANAINPDISABLE = "Ranainpdisable";

        /// <summary>
        /// Analogue inputs 1 and 2 repeat the six-key layout of the unnumbered input (ana, def,
        /// mul, div, offs, dead) with a digit appended. For example, "Rmulanainp" becomes
        /// "Rmulanainp1" and "Rmulanainp2".
        /// </summary>
        public const string RANAINP1 = "Ranainp1";

        public const string RDEFANAINP1 = "Rdefanainp1";

        public const string RMULANAINP1 = "Rmulanainp1";

        public const string RDIVANAINP1 = "Rdivanainp1";

        public const string ROFFSANAINP1 = "Roffsanainp1";

        public const string RDEADANAINP1 = "Rdeadanainp1";

        public const string RANAINP2 = "Ranainp2";

        public const string RDEFANAINP2 = "Rdefanainp2";

        public const string RMULANAINP2 = "Rmulanainp2";

        public const string RDIVANAINP2 = "Rdivanainp2";

        public const string ROFFSANAINP2 = "Roffsanainp2";

        public const string RDEADANAINP2 = "Rdeadanainp2";

        /// <summary>
        /// These continue the "Rfuni" series from index 8 to 15. Together with the earlier block,
        /// "Rfuni" plus 0..15 has declared keys.
        /// </summary>
        public const string RFUNI8 = "Rfuni8";

        public const string RFUNI9 = "Rfuni9";

        public const string RFUNI10 = "Rfuni10";

        public const string RFUNI11 = "Rfuni11";

        public const string RFUNI12 = "Rfuni12";

        public const string RFUNI13 = "Rfuni13";

        public const string RFUNI14 = "Rfuni14";

        public const string RFUNI15 = "Rfuni15";

        public const string RPTROLDCMD = "Rptroldcmd";

        /// <summary>
        /// The "Rcamstsp…" series continues after the winding keys with "simvel", "decspace",
        /// "startdly" and "stopdly", so the full set is split in two.
        /// </summary>
        public const string RCAMSTSPMSTMMPULSE = "Rcamstspmstmmpulse";

        public const string RCAMSTSPSLVMMSTEP = "Rcamstspslvmmstep";

        public const string RCAMSTSPCOR = "Rcamstspcor";

        public const string RCAMSTSPACCSPACE = "Rcamstspaccspace";

        public const string RCAMSTSPCTRL = "Rcamstspctrl";

        public const string RCAMSTSPSTATUS = "Rcamstspstatus";

        /// <summary>
        /// The quote keys form a 2 by 2 grid of low/high and slv/mst, giving four distinct strings.
        /// </summary>
        public const string RCAMSTSPLOWQUOTESLV = "Rcamstsplowquoteslv";

        public const string RCAMSTSPHIGHQUOTESLV = "Rcamstsphighquoteslv";

        public const string RCAMSTSPLOWQUOTEMST = "Rcamstsplowquotemst";

        public const string RCAMSTSPHIGHQUOTEMST = "Rcamstsphighquotemst";

        public const string RCAMMODESELECT = "Rcammodeselect";

        /// <summary>
        /// The "Rwind…" keys share one prefix. "Rwindquote…" splits into left, right, stop and
        /// tyingleft/tyingright. "Rwindquoteleft" is not a prefix of "Rwindquotetyingleft", since
        /// "tying" comes before "left" there.
        /// </summary>
        public const string RWINDSPOOLIMPTURN = "Rwindspoolimpturn";

        public const string RWINDYARNGUIDEMMSTEP = "Rwindyarnguidemmstep";

        public const string RWINDACCSPACE = "Rwindaccspace";

        public const string RWINDYARNSHIFT = "Rwindyarnshift";

        public const string RWINDTYINGSHIFT = "Rwindtyingshift";

        public const string RWINDCTRL = "Rwindctrl";

        public const string RWINDSTATUS = "Rwindstatus";

        public const string RWINDQUOTELEFT = "Rwindquoteleft";

        public const string RWINDQUOTERIGHT = "Rwindquoteright";

        public const string RWINDQUOTESTOP = "Rwindquotestop";

        public const string RWINDQUOTETYINGLEFT = "Rwindquotetyingleft";

        public const string RWINDQUOTETYINGRIGHT = "Rwindquotetyingright";

        public const string RWINDYARNGUIDEMMTURNMOTOR = "Rwindyarnguidemmturnmotor";

        public const string RWINDREVCNT = "Rwindrevcnt";

        public const string RWINDREVPAUSE = "Rwindrevpause";

        public const string RVELTARG = "Rveltarg";

        public const string RPWMMODE = "Rpwmmode";

        public const string RCAMSTSPSIMVEL = "Rcamstspsimvel";

        public const string RCAMSTSPDECSPACE = "Rcamstspdecspace";

        public const string RCAMSTSPSTARTDLY = "Rcamstspstartdly";

        public const string RCAMSTSPSTOPDLY = "Rcamstspstopdly";

        /// <summary>
        /// The user PID set has gains kp, ki, kd and kt, a flag, output limits, setpoint, process
        /// value and output. Each is "Rusrpid" plus a suffix.
        /// </summary>
        public const string RUSRPIDKP = "Rusrpidkp";

        public const string RUSRPIDKI = "Rusrpidki";

        public const string RUSRPIDKD = "Rusrpidkd";

        public const string RUSRPIDKT = "Rusrpidkt";

        public const string RUSRPIDFLAG = "Rusrpidflag";

        public const string RUSRPIDMAXOUT = "Rusrpidmaxout";

        public const string RUSRPIDMINOUT = "Rusrpidminout";

        public const string RUSRPIDSETPOINT = "Rusrpidsetpoint";

        public const string RUSRPIDPROCESSVALUE = "Rusrpidprocessvalue";

        public const string RUSRPIDOUT = "Rusrpidout";

        /// <summary>
        /// Network values are split into "32" and "10" keys, such as "Rethlocipaddr32" and
        /// "Rethlocipaddr10". The same split is used for subnet and gateway, so reading one full
        /// value needs both keys of the pair.
        /// </summary>
        public const string RETHLOCIPADDR32 = "Rethlocipaddr32";

        public const string RETHLOCIPADDR10 = "Rethlocipaddr10";

        public const string RETHSUBNET32 = "Rethsubnet32";

        public const string RETHSUBNET10 = "Rethsubnet10";

        public const string RETHGWADDR32 = "Rethgwaddr32";

        public const string RETHGWADDR10 = "Rethgwaddr10";

        /// <summary>
        /// The "Rethmacaddr" keys add an index 0, 1 or 2 and a part 54, 32 or 10. For example,
        /// "Rethmacaddr154" is index 1, part 54, so all nine combinations are declared.
        /// </summary>
        public const string RETHMACADDR054 = "Rethmacaddr054";

        public const string RETHMACADDR032 = "Rethmacaddr032";

        public const string RETHMACADDR010 = "Rethmacaddr010";

        public const string RETHMACADDR154 = "Rethmacaddr154";

        public const string RETHMACADDR132 = "Rethmacaddr132";

        public const string RETHMACADDR110 = "Rethmacaddr110";

        public const string RETHMACADDR254 = "Rethmacaddr254";

        public const string RETHMACADDR232 = "Rethmacaddr232";

        public const string RETHMACADDR210 = "Rethmacaddr210";

        /// <summary>
        /// The "Rtskfmst…" keys share that prefix: fw1, fw2, macvelact, macvelmax, spcphdis and
        /// phinp.
        /// </summary>
        public const string RTSKFMSTFW1 = "Rtskfmstfw1";

        public const string RTSKFMSTFW2 = "Rtskfmstfw2";

        public const string RTSKFMSTMACVELACT = "Rtskfmstmacvelact";

        public const string RTSKFMSTMACVELMAX = "Rtskfmstmacvelmax";

        public const string RTSKFMSTSPCPHDIS = "Rtskfmstspcphdis";

        public const string RTSKFMSTPHINP = "Rtskfmstphinp";

        /// <summary>
        /// These continue the "Rtim" series from 4 to 7, following the "Rtim0" to "Rtim3" keys
        /// declared earlier.
        /// </summary>
        public const string RTIM4 = "Rtim4";

        public const string RTIM5 = "Rtim5";

        public const string RTIM6 = "Rtim6";

        public const string RTIM7 = "Rtim7";

        /// <summary>
        /// The "Rethprotsock" and "Rethportsock" keys differ only in "prot" against "port". Each
        /// runs from 1 to 7, so a one-letter swap addresses the other set.
        /// </summary>
        public const string RETHPROTSOCK1 = "Rethprotsock1";

        public const string RETHPROTSOCK2 = "Rethprotsock2";

        public const string RETHPROTSOCK3 = "Rethprotsock3";

        public const string RETHPROTSOCK4 = "Rethprotsock4";

        public const string RETHPROTSOCK5 = "Rethprotsock5";

        public const string RETHPROTSOCK6 = "Rethprotsock6";

        public const string RETHPROTSOCK7 = "Rethprotsock7";

        public const string RETHPORTSOCK1 = "Rethportsock1";

        public const string RETHPORTSOCK2 = "Rethportsock2";

        public const string RETHPORTSOCK3 = "Rethportsock3";

        public const string RETHPORTSOCK4 = "Rethportsock4";

        public const string RETHPORTSOCK5 = "Rethportsock5";

        public const string RETHPORTSOCK6 = "Rethportsock6";

        public const string RETHPORTSOCK7 = "Rethportsock7";

        public const string RETHTCPTIMEOUT = "Rethtcptimeout";

        /// <summary>
        /// "Ralarm32" and "Rwarning32" are the RALARM and RWARNING texts with "32" appended.
        /// </summary>
        public const string RALARM32 = "Ralarm32";

        public const string RWARNING32 = "Rwarning32";

        public const string RKCURRV = "Rkcurrv";

        public const string RKCURRU = "Rkcurru";

        /// <summary>
        /// "Rhindexspc" begins with "Rh" like the homing-style keys but is a separate string from
        /// "Rindex".
        /// </summary>
        public const string RHINDEXSPC = "Rhindexspc";

        public const string RENCALIGNSTEPS = "Rencalignsteps";

        /// <summary>
        /// "Rprgeventcounterptr" is "Rprgeventcounter" plus "ptr", so the counter key is a prefix
        /// of the pointer key.
        /// </summary>
        public const string RPRGEVENTCOUNTERPTR = "Rprgeventcounterptr";

        public const string RPRGEVENTCOUNTER = "Rprgeventcounter";

        /// <summary>
        /// Three encoder alarm keys share "Ralmenc": time, pwmlim and count.
        /// </summary>
        public const string RALMENCTIME = "Ralmenctime";

        public const string RALMENCPWMLIM = "Ralmencpwmlim";

        public const string RALMENCCOUNT = "Ralmenccount";

        public const string RDISABLEEVENT = "Rdisableevent";

        /// <summary>
        /// "Rmaskalm32" and "Rmaskwrn32" are the RMASKALM and RMASKWRN texts with "32" appended.
        /// </summary>
        public const string RMASKALM32 = "Rmaskalm32";

        public const string RMASKWRN32 = "Rmaskwrn32";

        /// <summary>
        /// The "Rprg…" program-management keys here sit next to the state keys in the drive-state
        /// region, which share the same "Rprg" prefix.
        /// </summary>
        public const string RPRGUSRPSW = "Rprgusrpsw";

        public const string RPRGCMD = "Rprgcmd";

        public const string RPRGCMDSTS = "Rprgcmdsts";

        public const string RPRGNEWPSW = "Rprgnewpsw";

        public const string RPRGPSWACT = "Rprgpswact";

        /// <summary>
        /// "Rprgbpenable", "Rprgbpnum" and "Rprgbpval" share the "Rprgbp" prefix.
        /// </summary>
        public const string RPRGBPENABLE = "Rprgbpenable";

        public const string RPRGBPNUM = "Rprgbpnum";

        public const string RPRGBPVAL = "Rprgbpval";

        public const string RPRGLEN = "Rprglen";

        /// <summary>
        /// The value is "Rprgprgcks", with "prg" twice, while the identifier has it once. Text
        /// built from the identifier would be "Rprgcks", which does not match.
        /// </summary>
        public const string RPRGCKS = "Rprgprgcks";

        public const string RPRGUSRPRG = "Rprgusrprg";

        /// <summary>
        /// The identity keys all start with "Rind": family, model, fieldbus, options, regset,
        /// swrev, hwrev, sn. "Rindsn" is the prefix of the "Rindsnstring1" to "Rindsnstring8" keys
        /// near the end.
        /// </summary>
        public const string RINDFAMILY = "Rindfamily";

        public const string RINDMODEL = "Rindmodel";

        public const string RINDFIELDBUS = "Rindfieldbus";

        public const string RINDOPTIONS = "Rindoptions";

        public const string RINDREGSET = "Rindregset";

        public const string RINDSWREV = "Rindswrev";

        public const string RINDHWREV = "Rindhwrev";

        public const string RINDSN = "Rindsn";

        /// <summary>
        /// "Rencmotfbk", "Rencposfbk" and "Renccamfbk" differ only in the middle word: mot, pos,
        /// cam.
        /// </summary>
        public const string RENCMOTFBK = "Rencmotfbk";

        public const string RENCPOSFBK = "Rencposfbk";

        public const string RENCCAMFBK = "Renccamfbk";

        /// <summary>
        /// The three numbered encoders each have pos, pulse, mode, period, code and a block of
        /// velocity keys. The "Rencabs…" keys cover the absolute encoder with its own set.
        /// </summary>
        public const string RENC1POS = "Renc1pos";

        public const string RENC2POS = "Renc2pos";

        public const string RENC3POS = "Renc3pos";

        public const string RENCABSQUOTE = "Rencabsquote";

        public const string RENCABSPOS = "Rencabspos";

        public const string RENCABSTURNS = "Rencabsturns";

        public const string RENC1PULSE = "Renc1pulse";

        public const string RENC2PULSE = "Renc2pulse";

        public const string RENC3PULSE = "Renc3pulse";

        /// <summary>
        /// The three "…bit" keys for the absolute encoder (frame, pos, turns) are separate from the
        /// "Rencabs…" value keys of the same words.
        /// </summary>
        public const string RENCABSFRAMEBIT = "Rencabsframebit";

        public const string RENCABSPOSBIT = "Rencabsposbit";

        public const string RENCABSTURNSBIT = "Rencabsturnsbit";

        public const string RENC1MODE = "Renc1mode";

        public const string RENC2MODE = "Renc2mode";

        public const string RENC3MODE = "Renc3mode";

        public const string RENCABSMODE = "Rencabsmode";

        public const string RENCABSCTRL = "Rencabsctrl";

        public const string RENCABSSTATUS = "Rencabsstatus";

        public const string RENCABSBITRATE = "Rencabsbitrate";

        public const string RENCABSFRAMEPAUSE = "Rencabsframepause";

        public const string RENCABSPREBIT = "Rencabsprebit";

        public const string RENC1PERIOD = "Renc1period";

        public const string RENC2PERIOD = "Renc2period";

        public const string RENC3PERIOD = "Renc3period";

        public const string RENCNEWPERIOD = "Rencnewperiod";

        /// <summary>
        /// Each numbered encoder has nine velocity keys in the same order: vel, sample, velmul,
        /// veldiv, topcnt, topvel, topsample, topvelmul, topveldiv. For example, replacing "1" with
        /// "3" in "Renc1topvelmul" gives the matching "Renc3topvelmul".
        /// </summary>
        public const string RENC1VEL = "Renc1vel";

        public const string RENC1SAMPLE = "Renc1sample";

        public const string RENC1VELMUL = "Renc1velmul";

        public const string RENC1VELDIV = "Renc1veldiv";

        public const string RENC1TOPCNT = "Renc1topcnt";

        public const string RENC1TOPVEL = "Renc1topvel";

        public const string RENC1TOPSAMPLE = "Renc1topsample";

        public const string RENC1TOPVELMUL = "Renc1topvelmul";

        public const string RENC1TOPVELDIV = "Renc1topveldiv";

        public const string RENC2VEL = "Renc2vel";

        public const string RENC2SAMPLE = "Renc2sample";

        public const string RENC2VELMUL = "Renc2velmul";

        public const string RENC2VELDIV = "Renc2veldiv";

        public const string RENC2TOPCNT = "Renc2topcnt";

        public const string RENC2TOPVEL = "Renc2topvel";

        public const string RENC2TOPSAMPLE = "Renc2topsample";

        public const string RENC2TOPVELMUL = "Renc2topvelmul";

        public const string RENC2TOPVELDIV = "Renc2topveldiv";

        public const string RENC3VEL = "Renc3vel";

        public const string RENC3SAMPLE = "Renc3sample";

        public const string RENC3VELMUL = "Renc3velmul";

        public const string RENC3VELDIV = "Renc3veldiv";

        public const string RENC3TOPCNT = "Renc3topcnt";

        public const string RENC3TOPVEL = "Renc3topvel";

        public const string RENC3TOPSAMPLE = "Renc3topsample";

        public const string RENC3TOPVELMUL = "Renc3topvelmul";

        public const string RENC3TOPVELDIV = "Renc3topveldiv";

        /// <summary>
        /// "Renc1code" to "Renc3code" and "Rencabscode" end the encoder series. "Rencabspulse"
        /// follows the same suffix as "Renc1pulse".
        /// </summary>
        public const string RENC1CODE = "Renc1code";

        public const string RENC2CODE = "Renc2code";

        public const string RENC3CODE = "Renc3code";

        public const string RENCABSCODE = "Rencabscode";

        public const string RENCABSPULSE = "Rencabspulse";

        /// <summary>
        /// The "Rprofinetname" keys end in ptr, chr and str.
        /// </summary>
        public const string RPROFINETNAMEPTR = "Rprofinetnameptr";

        public const string RPROFINETNAMECHR = "Rprofinetnamechr";

        public const string RPROFINETNAMESTR = "Rprofinetnamestr";

        /// <summary>
        /// The touch-probe keys repeat one layout for probes 1 and 2: pos and neg positions, input,
        /// pos and neg timestamps, pos and neg edge counts, and a source key. For example,
        /// "Rtouchprobepos1pos" has the index before "pos", while "Rtouchprobe1inp" has it directly
        /// after "probe".
        /// </summary>
        public const string RTOUCHPROBEFUNC = "Rtouchprobefunc";

        public const string RTOUCHPROBESTATUS = "Rtouchprobestatus";

        public const string RTOUCHPROBEPOS1POS = "Rtouchprobepos1pos";

        public const string RTOUCHPROBEPOS1NEG = "Rtouchprobepos1neg";

        public const string RTOUCHPROBE1INP = "Rtouchprobe1inp";

        public const string RTOUCHPROBE1TIMESTAMPPOS = "Rtouchprobe1timestamppos";

        public const string RTOUCHPROBE1TIMESTAMPNEG = "Rtouchprobe1timestampneg";

        public const string RTOUCHPROBE1POSEDGECNT = "Rtouchprobe1posedgecnt";

        public const string RTOUCHPROBE1NEGEDGECNT = "Rtouchprobe1negedgecnt";

        public const string RTOUCHPROBEPOS2POS = "Rtouchprobepos2pos";

        public const string RTOUCHPROBEPOS2NEG = "Rtouchprobepos2neg";

        public const string RTOUCHPROBE2INP = "Rtouchprobe2inp";

        public const string RTOUCHPROBE2TIMESTAMPPOS = "Rtouchprobe2timestamppos";

        public const string RTOUCHPROBE2TIMESTAMPNEG = "Rtouchprobe2timestampneg";

        public const string RTOUCHPROBE2POSEDGECNT = "Rtouchprobe2posedgecnt";

        public const string RTOUCHPROBE2NEGEDGECNT = "Rtouchprobe2negedgecnt";

        public const string RTOUCHPROBE1SOURCE = "Rtouchprobe1source";

        public const string RTOUCHPROBE2SOURCE = "Rtouchprobe2source";

        /// <summary>
        /// Position and velocity PID keys use the same eight suffixes in the same order: kp, ki,
        /// kd, taukd, kff, kaf, kfffc, kaw. "Rpidposkff" is a prefix of "Rpidposkfffc", so these
        /// need exact matching.
        /// </summary>
        public const string RPIDPOSKP = "Rpidposkp";

        public const string RPIDPOSKI = "Rpidposki";

        public const string RPIDPOSKD = "Rpidposkd";

        public const string RPIDPOSTAUKD = "Rpidpostaukd";

        public const string RPIDPOSKFF = "Rpidposkff";

        public const string RPIDPOSKAF = "Rpidposkaf";

        public const string RPIDPOSKFFFC = "Rpidposkfffc";

        public const string RPIDPOSKAW = "Rpidposkaw";

        public const string RPIDVELKP = "Rpidvelkp";

        public const string RPIDVELKI = "Rpidvelki";

        public const string RPIDVELKD = "Rpidvelkd";

        public const string RPIDVELTAUKD = "Rpidveltaukd";

        public const string RPIDVELKFF = "Rpidvelkff";

        public const string RPIDVELKAF = "Rpidvelkaf";

        public const string RPIDVELKFFFC = "Rpidvelkfffc";

        public const string RPIDVELKAW = "Rpidvelkaw";

        /// <summary>
        /// The four filter keys combine inp or out with fc or pg. Their "…inp"/"…out" companions at
        /// the end of the PID block form a second 2 by 2 set.
        /// </summary>
        public const string RFILVELINPFC = "Rfilvelinpfc";

        public const string RFILVELINPPG = "Rfilvelinppg";

        public const string RFILVELOUTFC = "Rfilveloutfc";

        public const string RFILVELOUTPG = "Rfilveloutpg";

        /// <summary>
        /// "Rrlsvact", "Rrlsvoffsetsin" and "Rrlsvoffsetcos" spell "rlsv". The similar keys
        /// RRSLVOFFSETSIN, RRSLVOFFSETCOS and RRSLVACT further down spell "rslv". These are six
        /// different strings, and swapping the two letters addresses the other set.
        /// </summary>
        public const string RRLSVACT = "Rrlsvact";

        public const string RRLSVOFFSETSIN = "Rrlsvoffsetsin";

        public const string RRLSVOFFSETCOS = "Rrlsvoffsetcos";

        public const string RMOTCODE = "Rmotcode";

        public const string RMODELJALREVIO = "Rmodeljalrevio";

        public const string RSWDATEJALREVIO = "Rswdatejalrevio";

        /// <summary>
        /// The "Ralmbuff…" keys (res, ptr, time, code) share one prefix.
        /// </summary>
        public const string RALMBUFFRES = "Ralmbuffres";

        public const string RALMBUFFPTR = "Ralmbuffptr";

        public const string RALMBUFFTIME = "Ralmbufftime";

        public const string RALMBUFFCODE = "Ralmbuffcode";

        public const string RSTEPOUTCOUNT = "Rstepoutcount";

        public const string RFREERUN = "Rfreerun";

        /// <summary>
        /// Position and velocity each have seven "…act" keys in the same order: inp, prop, int,
        /// der, ff, af, out. For example, "Rpidposffact" pairs with "Rpidvelffact".
        /// </summary>
        public const string RPIDPOSINPACT = "Rpidposinpact";

        public const string RPIDPOSPROPACT = "Rpidpospropact";

        public const string RPIDPOSINTACT = "Rpidposintact";

        public const string RPIDPOSDERACT = "Rpidposderact";

        public const string RPIDPOSFFACT = "Rpidposffact";

        public const string RPIDPOSAFACT = "Rpidposafact";

        public const string RPIDPOSOUTACT = "Rpidposoutact";

        public const string RPIDVELINPACT = "Rpidvelinpact";

        public const string RPIDVELPROPACT = "Rpidvelpropact";

        public const string RPIDVELINTACT = "Rpidvelintact";

        public const string RPIDVELDERACT = "Rpidvelderact";

        public const string RPIDVELFFACT = "Rpidvelffact";

        public const string RPIDVELAFACT = "Rpidvelafact";

        public const string RPIDVELOUTACT = "Rpidveloutact";

        public const string RFILVELINPINP = "Rfilvelinpinp";

        public const string RFILVELINPOUT = "Rfilvelinpout";

        public const string RFILVELOUTINP = "Rfilveloutinp";

        public const string RFILVELOUTOUT = "Rfilveloutout";

        /// <summary>
        /// The "Rscope…" keys cover a buffer, four data keys numbered 1 to 4, trigger settings, a
        /// time base, samples, a command and a status.
        /// </summary>
        public const string RSCOPEBUFFER = "Rscopebuffer";

        public const string RSCOPEDATA1 = "Rscopedata1";

        public const string RSCOPEDATA2 = "Rscopedata2";

        public const string RSCOPEDATA3 = "Rscopedata3";

        public const string RSCOPEDATA4 = "Rscopedata4";

        /// <summary>
        /// The value is "Rscopedtrg", with a "d" before "trg", so it is not the identifier
        /// lowercased. Building "Rscopetrg" from the identifier does not give this key, and its
        /// siblings "Rscopetrgval", "Rscopetrgmode" and "Rscopetrgpre" do not share its text.
        /// </summary>
        public const string RSCOPETRG = "Rscopedtrg";

        public const string RSCOPETRGVAL = "Rscopetrgval";

        public const string RSCOPETRGMODE = "Rscopetrgmode";

        public const string RSCOPETRGPRE = "Rscopetrgpre";

        public const string RSCOPETIMEBASE = "Rscopetimebase";

        public const string RSCOPESAMPLES = "Rscopesamples";

        public const string RSCOPECMD = "Rscopecmd";

        public const string RSCOPESTATUS = "Rscopestatus";

        /// <summary>
        /// "Rcurvqreq" and "Rcurvdreq" differ only in q and d.
        /// </summary>
        public const string RCURVQREQ = "Rcurvqreq";

        public const string RCURVDREQ = "Rcurvdreq";

        public const string RCALCVELACT = "Rcalcvelact";

        public const string RCALCVELACTFIL = "Rcalcvelactfil";

        /// <summary>
        /// "Rthetaack" and "Rthetainit" share the "Rtheta" prefix, with the "Rrslv…" keys in
        /// between.
        /// </summary>
        public const string RTHETAACK = "Rthetaack";

        public const string RRSLVCORR = "Rrslvcorr";

        public const string RTHETAINIT = "Rthetainit";

        /// <summary>
        /// These three use "rslv", while the RRLSV… keys earlier use "rlsv". "Rrslvcorr" and the
        /// "…out" keys at 1585 to 1589 also use "rslv".
        /// </summary>
        public const string RRSLVOFFSETSIN = "Rrslvoffsetsin";

        public const string RRSLVOFFSETCOS = "Rrslvoffsetcos";

        public const string RRSLVACT = "Rrslvact";

        public const string RRSLVRAWANGLEOUT = "Rrslvrawangleout";

        public const string RRSLVSINFIROUT = "Rrslvsinfirout";

        public const string RRSLVCOSFIROUT = "Rrslvcosfirout";

        /// <summary>
        /// The "Rcursmart" keys differ only in their suffix: inctime, error, dectime.
        /// </summary>
        public const string RCURSMARTINCTIME = "Rcursmartinctime";

        public const string RCURSMARTERROR = "Rcursmarterror";

        public const string RCURSMARTDECTIME = "Rcursmartdectime";

        /// <summary>
        /// "Rindsnstring1" to "Rindsnstring8" each start with "Rindsn", the value of RINDSN. The
        /// trailing digit runs from 1 to 8 with no key for 0.
        /// </summary>
        public const string RINDSNSTRING1 = "Rindsnstring1";

        public const string RINDSNSTRING2 = "Rindsnstring2";

        public const string RINDSNSTRING3 = "Rindsnstring3";

        public const string RINDSNSTRING4 = "Rindsnstring4";

        public const string RINDSNSTRING5 = "Rindsnstring5";

        public const string RINDSNSTRING6 = "Rindsnstring6";

        public const string RINDSNSTRING7 = "Rindsnstring7";

        public const string RINDSNSTRING8 = "Rindsnstring8";

        /// <summary>
        /// "Raxisconnect" and the following "Raxisconn…" keys share the "Raxisconn" prefix, so a
        /// prefix search on it returns this key too.
        /// </summary>
        public const string RAXISCONNECT = "Raxisconnect";

        public const string RAXISCONNRATIOMUL = "Raxisconnratiomul";

        public const string RAXISCONNRATIODIV = "Raxisconnratiodiv";

        public const string RAXISCONNFLWMAXERR = "Raxisconnflwmaxerr";

        /// <summary>
        /// The value is "RaxisconnDiffSlave1", with capital D and S inside, unlike the
        /// all-lowercase tails elsewhere. A case-sensitive comparison against "Raxisconndiffslave1"
        /// does not match it.
        /// </summary>
        public const string RAXISCONNDIFFSLAVE1 = "RaxisconnDiffSlave1";

        /// <summary>
        /// Like the previous key, the value keeps the capitals in "DiffSlave2", so exact-case text
        /// is required.
        /// </summary>
        public const string RAXISCONNDIFFSLAVE2 = "RaxisconnDiffSlave2";

        /// <summary>
        /// "Routtlg495obj1" to "Routtlg495obj10" and "Rinptlg495obj1" to "Rinptlg495obj10" each run
        /// from 1 to 10. "Routtlg495obj1" is a prefix of "Routtlg495obj10", so exact matching is
        /// needed.
        /// </summary>
        public const string ROUTTLG495OBJ1 = "Routtlg495obj1";

        public const string ROUTTLG495OBJ2 = "Routtlg495obj2";

        public const string ROUTTLG495OBJ3 = "Routtlg495obj3";

        public const string ROUTTLG495OBJ4 = "Routtlg495obj4";

        public const string ROUTTLG495OBJ5 = "Routtlg495obj5";

        public const string ROUTTLG495OBJ6 = "Routtlg495obj6";

        public const string ROUTTLG495OBJ7 = "Routtlg495obj7";

        public const string ROUTTLG495OBJ8 = "Routtlg495obj8";

        public const string ROUTTLG495OBJ9 = "Routtlg495obj9";

        public const string ROUTTLG495OBJ10 = "Routtlg495obj10";

        public const string RINPTLG495OBJ1 = "Rinptlg495obj1";

        public const string RINPTLG495OBJ2 = "Rinptlg495obj2";

        public const string RINPTLG495OBJ3 = "Rinptlg495obj3";

        public const string RINPTLG495OBJ4 = "Rinptlg495obj4";

        public const string RINPTLG495OBJ5 = "Rinptlg495obj5";

        public const string RINPTLG495OBJ6 = "Rinptlg495obj6";

        public const string RINPTLG495OBJ7 = "Rinptlg495obj7";

        public const string RINPTLG495OBJ8 = "Rinptlg495obj8";

        public const string RINPTLG495OBJ9 = "Rinptlg495obj9";

        public const string RINPTLG495OBJ10 = "Rinptlg495obj10";

        /// <summary>
        /// The buffered-command keys share "Rbufcmd": ptr, status, command, parameter, time.
        /// </summary>
        public const string RBUFCMDPTR = "Rbufcmdptr";

        public const string RBUFCMDSTATUS = "Rbufcmdstatus";

        public const string RBUFCMDCOMMAND = "Rbufcmdcommand";

        public const string RBUFCMDPARAMETER = "Rbufcmdparameter";

        public const string RBUFCMDTIME = "Rbufcmdtime";
    }
}
