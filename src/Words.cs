/*
 * Holds the app's display text as static strings that default to English and are overwritten in
 * place for the device language. Awake sets both month arrays to English, records today's weekday,
 * reads Application.systemLanguage and passes it to SetLocal. SetLocal runs at most one language
 * branch. Each branch builds a CultureInfo only to get the local weekday name, points Months and
 * Months2 at that language's array, then reassigns the text fields. Because every field is static,
 * all readers share one copy, so other scripts see localized text only after this Awake has run.
 */
using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// Has no instance state of its own. Placing it on an object in the scene is what makes Awake run,
/// and with it the whole localization step.
/// </summary>
public class Words : MonoBehaviour {
	/// <summary>
	/// Awake first fills this with the English enum name, such as "Wednesday". A matched language
	/// branch then replaces it with that culture's full day name.
	/// </summary>
	public static string TodayDay;

	/// <summary>
	/// These initializers are the English text. A language SetLocal has no branch for, English
	/// included, keeps them, and so does any field a branch does not assign.
	/// </summary>
	public static string your_note = "Your note:";
	public static string saved = "Saved";
	public static string deleted = "Deleted";
	
	public static string personal_data = "Personal data";
	public static string cycle_time = "Cycle Time" ;
	public static string days = "Days";
	public static string first_day_of_the_last = "The first day of the last menstrual period(dd,mm,yyyy):";
	public static string duration_of_menstruation = "Duration of menstruation";
	public static string for_women_only = "FOR WOMEN ONLY";
	
	public static string today = "Today:";
	public static string today_d = "Today";
	/// <summary>
	/// Starts with a space, as do the German, French, Korean and Russian versions, but not the
	/// Chinese or Japanese ones, so the gap before this text depends on the language.
	/// </summary>
	public static string days_to_next_cycle = " days to next cycle";
	public static string my_calendar = "My calendar";
	public static string notes = "Notes";
	public static string note = "Note";
	public static string exit = "Exit";
	
	public static string the_day_of_ovulation = "The day of ovulation";
	public static string monthly_day = "Periods";
	public static string chance_of_pms = "Chance of PMS";
	public static string menu = "Menu";
	public static string help = "Help";
	
	public static string description_of_the_day = "Description of the day ";
	public static string comment = "Comment:";
	public static string mood = "Mood";
	public static string body_temperature = "Body temperature";
	public static string body_temperature_d = "Body t,*C: ";
	public static string weight_kg = "Weight, kg: ";
	public static string day_of_menstruation = "Day of menstruation";
	public static string the_period_of_ovulation = "The period of ovulation";
	public static string save = "Save";
	public static string other = "Other";
	
	public static string calendar = "Calendar";
	public static string your_comment = "Your comment:";
	/// <summary>
	/// This is display text only; nothing in this class limits the length of any input.
	/// </summary>
	public static string max_length_140_symbols = "Max length 140 symbols";
	public static string symptoms = "Symptoms";
	public static string rash = "Rash";
	public static string headache = "Headache";
	public static string abdominal_pain = "Abdominal pain";
	public static string bloating = "Bloating";
	public static string diarrhea = "Diarrhea";
	public static string arthralgia = "Arthralgia";
	public static string myalgia = "Myalgia";
	public static string nausea = "Nausea";
	public static string bleeding = "Bleeding";
	public static string gluttony = "Gluttony";
	public static string angry = "Angry";
	public static string concerned = "Concerned";
	public static string calm = "Calm";
	public static string sure = "Sure";
	public static string confused = "Confused";
	public static string depressing = "Depressing";
	public static string tired = "Tired";
	public static string split = "Split";
	public static string forgetful = "Forgetful";
	public static string rude = "Rude";
	public static string crabby = "Crabby";
	public static string carotid = "Carotid";
	public static string emotional = "Emotional";
	
	/// <summary>
	/// Weekday abbreviations are fixed per language. They are set apart from TodayDay, which comes
	/// from CultureInfo instead.
	/// </summary>
	public static string mon = "MON";
	public static string tue = "TUE";
	public static string wed = "WED";
	public static string thu = "THU";
	public static string fri = "FRI";
	public static string sat = "SAT";
	public static string sun = "SUN";
	
	/// <summary>
	/// Each month array holds twelve names, with January at index 0 and December at index 11.
	/// </summary>
	private static string[] Months_EN = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"};
	private static string[] Months_RU = { "Январь", "Февраль", "Март", "Апрель", "Май", "Июнь", "Июль", "Август", "Сентябрь", "Октябрь", "Ноябрь", "Декабрь"};
	/// <summary>
	/// A second Russian set, used only for Months2. The Russian branch is the only place where
	/// Months and Months2 point at different arrays.
	/// </summary>
	private static string[] Months_RU2 = { "Января", "Февраля", "Марта", "Апреля", "Мая", "Июня", "Июля", "Августа", "Сентября", "Октября", "Ноября", "Декабря"};
	private static string[] Months_DE = { "Januar", "Februar", "Marz", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember" };
	private static string[] Months_FR = { "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" };
    private static string[] Months_CN = { "一月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "十一月", "十二月" };
    private static string[] Months_KO = { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
    private static string[] Months_JP = { "一月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "十一月", "十二月" };
	
	/// <summary>
	/// Null until Awake runs. Assignments copy the array reference, not the names, so a caller that
	/// writes into either array changes the shared private array behind it.
	/// </summary>
	public static string[] Months;
	public static string[] Months2;
	/// <summary>
	/// Set once in Awake from Application.systemLanguage. SetLocal's parameter has the same name
	/// and hides this field, so a direct call to SetLocal leaves it as it was.
	/// </summary>
	public static SystemLanguage language;

	/// <summary>
	/// English months are set before SetLocal, so a language without a branch still gets month
	/// names rather than null arrays.
	/// </summary>
	void Awake () {
		Months = Months_EN;
		Months2 = Months_EN;
		// DayOfWeek.ToString() yields the English enum name whatever the device culture, so this
		// stays English unless a branch below replaces it.
		TodayDay = System.DateTime.Now.DayOfWeek.ToString();
		language= Application.systemLanguage;
		SetLocal(language);
	}
	
	/// <summary>
	/// An if/else chain on the language value: at most one branch runs, and a value with no branch
	/// changes nothing. Branches only overwrite fields. There is no English branch, so calling this
	/// with English after another language keeps the other language's text.
	/// </summary>
	public static void SetLocal(SystemLanguage language)
	{
        // Three Chinese enum values share this one branch, the zh-CN culture and the same strings.
        if (language == SystemLanguage.Chinese || language == SystemLanguage.ChineseSimplified || language == SystemLanguage.ChineseTraditional)
        {
            // The culture is used only to look up the weekday name; a new instance is built on
            // each call.
            CultureInfo ci = new CultureInfo("zh-CN");
            // DayOfWeek runs from Sunday = 0 to Saturday = 6, and DayNames starts with Sunday, so
            // the cast lines up. Wednesday, for example, is 3 and reads DayNames[3].
            TodayDay = ci.DateTimeFormat.DayNames[(int)System.DateTime.Now.DayOfWeek];
            // Months and Months2 point at the same array here, so either one yields the same
            // names.
            Months = Months_CN;
            Months2 = Months_CN;

            your_note = "你注意：";
            // saved is assigned again further down this branch; that later value is the one that
            // remains.
            saved = "保存";
            deleted = "删除";

            personal_data = "个人资料";
            cycle_time = "月经时";
            days = "天";
            first_day_of_the_last = "末次月经（日，月，年）的第一天：";
            duration_of_menstruation = "月经持续时间";
            for_women_only = "只适合妇女";

            today = "今天:";
            today_d = "今天";
            days_to_next_cycle = "到下一个周期有天";
            my_calendar = "我的日历";
            notes = "笔记";
            note = "记";
            exit = "退出";

            the_day_of_ovulation = "排卵日";
            monthly_day = "每月日";
            chance_of_pms = "偶然经前综合症";
            menu = "选单";
            help = "协助";

            description_of_the_day = "一天中的描述 ";
            comment = "评论:";
            mood = "心情";
            body_temperature = "体温";
            body_temperature_d = "体温, *C: ";
            weight_kg = "重量，公斤: ";
            day_of_menstruation = "月经的日";
            the_period_of_ovulation = "排卵期";
            save = "保存";
            // This second assignment to saved replaces the one near the top of the branch.
            saved = "已保存了";
            other = "其他";

            calendar = "日历";
            your_comment = "您的评论：";
            max_length_140_symbols = "最大长度140字";
            symptoms = "症状";
            rash = "皮疹";
            headache = "头痛";
            abdominal_pain = "腹痛";
            bloating = "腹胀";
            diarrhea = "腹泻";
            arthralgia = "关节痛";
            myalgia = "肌痛";
            nausea = "恶心";
            bleeding = "出血";
            gluttony = "暴食";
            angry = "愤怒";
            concerned = "关心";
            calm = "平静";
            sure = "肯定";
            confused = "迷茫";
            depressing = "沉闷";
            tired = "累";
            split = "分裂";
            forgetful = "健忘";
            rude = "无礼";
            crabby = "易怒";
            carotid = "颈动脉";
            emotional = "情绪化";

            // Abbreviations follow the English order, Monday first, independent of the culture's
            // own first day of the week.
            mon = "周一";
            tue = "周二";
            wed = "周三";
            thu = "周四";
            fri = "周五";
            sat = "周六";
            sun = "周日";
        }
        else if (language == SystemLanguage.German)
        {
            // Same steps as the Chinese branch, using the de-DE culture for the weekday name.
            CultureInfo ci = new CultureInfo("de-DE");
            TodayDay = ci.DateTimeFormat.DayNames[(int)System.DateTime.Now.DayOfWeek];
            // Both month arrays share the German names.
            Months = Months_DE;
            Months2 = Months_DE;

            personal_data = "Personalangaben";
            your_note = "Ihre Notiz:";
            // saved is set here and again near the end of the branch to the same text.
            saved = "Gespeichert";
            deleted = "Gelöscht";

            cycle_time = "Zykluszeit";
            days = "Tage";
            first_day_of_the_last = "Der Erste Tag Der Letzten Menstruationsperiode (TT-MM-JJJJ):";
            duration_of_menstruation = "Menstruationsdauer";
            for_women_only = "NUR FÜR FRAUEN";

            today = "Heute: ";
            today_d = "Heute";
            days_to_next_cycle = " Tage Bis Zu Nächstem Zyklus";
            my_calendar = "Mein Kalender";
            notes = "Noten";
            note = "Note";
            exit = "Ende";

            the_day_of_ovulation = "Der Tag der Ovulation";
            monthly_day = "Monatstag";
            chance_of_pms = "Scance von PMS";
            menu = "Menu";
            help = "Hilfe";

            description_of_the_day = "Tagesbeschreibung ";
            comment = "Kommentieren:";
            mood = "Laune";
            body_temperature = "Körpertemperatur";
            body_temperature_d = "Körper t,*C: ";
            weight_kg = "Gewicht, kg: ";
            day_of_menstruation = "Periodentag";
            the_period_of_ovulation = "Ovulationszeit";
            save = "Speichern";
            saved = "Gespeichert";
            other = "Anderes";

            calendar = "Kalender";
            your_comment = "Ihre Anmerkung:";
            max_length_140_symbols = "Maximal 140 Symbole";
            symptoms = "Symptome";
            rash = "Ausschlag";
            headache = "Kopfschmerzen";
            abdominal_pain = "Abdominalgie";
            bloating = "Aufgeblähtsein";
            diarrhea = "Durchfall";
            arthralgia = "Arthralgie";
            myalgia = "Myalgie";
            nausea = "Nausea";
            bleeding = "Blutung";
            gluttony = "Völlerei";
            angry = "Ärger";
            concerned = "Beunruhigt";
            calm = "Gelassenheit";
            sure = "Sicherheit";
            confused = "Verwirrt";
            depressing = "Bedrückend";
            tired = "Müde";
            split = "Gespalten";
            forgetful = "Vergesslich";
            rude = "Grob";
            crabby = "Mürrisch";
            carotid = "Verschlafen";
            emotional = "Emotional";

            // German abbreviations. MON is the same as the English default but is still assigned
            // here.
            mon = "MON";
            tue = "DIE";
            wed = "MIT";
            thu = "DON";
            fri = "FR";
            sat = "SAM";
            sun = "SON";
        }
        else if (language == SystemLanguage.French)
        {
            // Same steps again, with the fr-FR culture supplying TodayDay.
            CultureInfo ci = new CultureInfo("fr-FR");
            TodayDay = ci.DateTimeFormat.DayNames[(int)System.DateTime.Now.DayOfWeek];
            // French month names are used for both arrays.
            Months = Months_FR;
            Months2 = Months_FR;

            your_note = "Votre message:";
            saved = "Sauvegardé";
            deleted = "Supprimé";
            personal_data = "Information personnelle";

            cycle_time = "Temps du cycle";
            days = "Jours";
            first_day_of_the_last = "Le premier jour du dernier cycle(dd,mm,yyyy):";
            duration_of_menstruation = "La durée de la menstruation";
            for_women_only = "POUR LES FEMMES SEULEMENT";

            today = "Aujourd'hui: ";
            today_d = "Aujourd'hui";
            days_to_next_cycle = " jours jusqu’au cycle suivant";
            my_calendar = "Mon calendrier";
            notes = "Des notes";
            note = "Une note";
            exit = "Quitter";

            the_day_of_ovulation = "Le jour d'ovulation";
            monthly_day = "Le jour de mois";
            chance_of_pms = "Chance de PMS";
            menu = "Menu";
            help = "Info";

            description_of_the_day = "Description de la journée ";
            comment = "Commentaire:";
            mood = "L'humeur";
            body_temperature = "La température du corps";
            body_temperature_d = "t,*C du corps: ";
            weight_kg = "Le poids, kg: ";
            day_of_menstruation = "La journée de menstruation";
            the_period_of_ovulation = "Le période d'vulation";
            save = "Sauvegarder";
            // This repeats the value already given to saved at the top of the branch.
            saved = "Sauvegardé";
            other = "Autre";

            calendar = "Calendrier";
            your_comment = "Votre commentaire:";
            max_length_140_symbols = "Le longeur maximale est 140 symboles";
            symptoms = "Symptômes";
            rash = "L'éruption";
            headache = "Le mal à la tête";
            abdominal_pain = "Le mal au ventre";
            bloating = "Le ballonement";
            diarrhea = "La diarrhée";
            arthralgia = "L'arthralgie";
            myalgia = "La myalgie";
            nausea = "Les nausées";
            bleeding = "Le saignement";
            gluttony = "La gourmandise";
            angry = "En colère";
            concerned = "Concernée";
            calm = "Calme";
            sure = "Assurée";
            confused = "Embrouillée";
            depressing = "Déprimée";
            tired = "Fatiguée";
            split = "Divisée";
            forgetful = "Oublieuse";
            rude = "Impolie";
            crabby = "Désagréable";
            carotid = "Somnolente";
            emotional = "Émotionnelle";

            mon = "LUN";
            tue = "MAR";
            wed = "MER";
            thu = "JEU";
            fri = "VEN";
            sat = "SAM";
            sun = "DIM";
        }
        else if (language == SystemLanguage.Korean)
        {
            // Korean branch; ko-KR supplies the weekday name the same way.
            CultureInfo ci = new CultureInfo("ko-KR");
            TodayDay = ci.DateTimeFormat.DayNames[(int)System.DateTime.Now.DayOfWeek];
            Months = Months_KO;
            Months2 = Months_KO;

            your_note = "메모:";
            // saved is reassigned later in this branch, and that later string is the one kept.
            saved = "저장";
            deleted = "삭제";
            personal_data = "개인 정보";

            cycle_time = "사이클 시간";
            days = "일";
            first_day_of_the_last = "마지막 생리 기간의 첫 번째 일 (일, 월, 년) :";
            duration_of_menstruation = "생리 기간";
            for_women_only = "여성 전용";

            today = "오늘: ";
            today_d = "오늘";
            days_to_next_cycle = " 다음 생리기간 남은";
            my_calendar = "내 캘린더";
            notes = "메모";
            note = "메모";
            exit = "출구";

            the_day_of_ovulation = "배란일";
            monthly_day = "월 일";
            chance_of_pms = "생리의 기회";
            menu = "메뉴";
            help = "도움말";

            description_of_the_day = "일 설명 ";
            comment = "논평:";
            mood = "기분";
            body_temperature = "체온";
            body_temperature_d = "체온,*C: ";
            weight_kg = "체중 (kg): ";
            day_of_menstruation = "생리일";
            the_period_of_ovulation = "배란기간";
            save = "저장";
            // Replaces the earlier value of saved in this branch.
            saved = "저장된";
            other = "기타";

            calendar = "달력";
            your_comment = "논평 추가:";
            max_length_140_symbols = "최대 길이는 140 문자";
            symptoms = "증상";
            rash = "발진";
            headache = "두통";
            abdominal_pain = "복부의 통증";
            bloating = "팽만감";
            diarrhea = "설사";
            arthralgia = "관절통";
            myalgia = "근육통";
            nausea = "구역질";
            bleeding = "출혈";
            gluttony = "폭식";
            angry = "화남";
            concerned = "걱정";
            calm = "정상";
            sure = "자신감";
            confused = "부끄러움";
            depressing = "우울감";
            tired = "피곤함";
            split = "좌절감";
            forgetful = "건망증";
            rude = "거침";
            crabby = "분노";
            carotid = "졸리는";
            emotional = "감정적";

            // Each weekday here is a single character rather than a three-letter form.
            mon = "월";
            tue = "화";
            wed = "수";
            thu = "목";
            fri = "금";
            sat = "토";
            sun = "일";
        }
        else if (language == SystemLanguage.Japanese)
        {
            // Japanese branch; ja-JP supplies the weekday name.
            CultureInfo ci = new CultureInfo("ja-JP");
            TodayDay = ci.DateTimeFormat.DayNames[(int)System.DateTime.Now.DayOfWeek];
            // Months_JP is its own array, separate from Months_CN, so changing one leaves the
            // other as it is.
            Months = Months_JP;
            Months2 = Months_JP;

            your_note = "ご了承の:";
            // saved is set here and again near the end of the branch to the same text.
            saved = "保存された";
            deleted = "削除された";
            personal_data = "個人データ";

            cycle_time = "生理サイクルの時間";
            days = "日";
            first_day_of_the_last = "最後の生理の一日目（日/月/年）:";
            duration_of_menstruation = "月経周期";
            for_women_only = "女性向けだけ";

            today = "今日：";
            today_d = "今日";
            days_to_next_cycle = "次の生理まで日";
            my_calendar = "私のカレンダー";
            notes = "注釈";
            note = "メモ";
            exit = "出口";

            the_day_of_ovulation = "排卵の日";
            monthly_day = "メンス";
            chance_of_pms = "月経前症候群の可能性";
            menu = "メニュー";
            help = "ヘルプ";

            description_of_the_day = "日の説明 ";
            comment = "コメント:";
            mood = "ムード";
            body_temperature = "体温";
            body_temperature_d = "体温,*C: ";
            weight_kg = "体重、キロ: ";
            day_of_menstruation = "月経の日";
            the_period_of_ovulation = "排卵期";
            save = "保存";
            saved = "保存された";
            other = "他の";

            calendar = "カレンダー";
            your_comment = "あなたのコメント:";
            max_length_140_symbols = "最大長は 140 文字";
            symptoms = "症候";
            rash = "発疹";
            headache = "頭痛";
            abdominal_pain = "腹痛";
            bloating = "鼓脹";
            diarrhea = "下痢症";
            arthralgia = "関節痛";
            myalgia = "筋肉痛";
            nausea = "吐き気";
            bleeding = "出血";
            gluttony = "食べすぎる";
            angry = "怒り";
            concerned = "心配";
            calm = "安心";
            sure = "確信";
            confused = "混乱";
            depressing = "抑うつ";
            tired = "疲労";
            split = "破滅";
            forgetful = "ぼんやり";
            rude = "無礼";
            crabby = "イライラ";
            carotid = "眠気";
            emotional = "感動";

            // Single-character weekdays again, Monday first as in the other branches.
            mon = "月";
            tue = "火";
            wed = "水";
            thu = "木";
            fri = "金";
            sat = "土";
            sun = "日";            
        }
        else if (language == SystemLanguage.Russian)
        {
            // Russian branch; ru-RU supplies the weekday name.
            CultureInfo ci = new CultureInfo("ru-RU");
            TodayDay = ci.DateTimeFormat.DayNames[(int)System.DateTime.Now.DayOfWeek];
            // The only branch where the two month fields differ: Months gets Months_RU and Months2
            // gets Months_RU2. A reader of Months2, such as CalendarDayClick, gets the second set.
            Months = Months_RU;
            Months2 = Months_RU2;

            your_note = "Ваша заметка:";
            // saved is also set to this same text near the end of the branch.
            saved = "Сохранено";
            deleted = "Удалено";
            personal_data = "Мои данные";

            cycle_time = "Время цикла";
            days = "дней";
            first_day_of_the_last = "Первый день последнего менструального цикла (день,месяц,год):";
            duration_of_menstruation = "Длительность менструации";
            for_women_only = "ТОЛЬКО ДЛЯ ЖЕНЩИН";
            
            today = "Сегодня: ";
            // today_d and today hold different text here, so they can't stand in for each other.
            today_d = "Сегодняшний день";
            days_to_next_cycle = " дней до начала следующего цикла";
            my_calendar = "Мой календарь";
            notes = "Заметки";
            note = "Заметка";
            exit = "Выход";

            the_day_of_ovulation = "День овуляции";
            monthly_day = "Месячные";
            chance_of_pms = "Есть вероятность ПМС";
            menu = "Меню";
            help = "Помощь";

            description_of_the_day = "Описание дня ";
            comment = "Комментарий:";
            mood = "Настрой";
            body_temperature = "Температура тела";
            body_temperature_d = "t,*C тела: ";
            weight_kg = "Вес, кг: ";
            day_of_menstruation = "Дни менструации";
            the_period_of_ovulation = "Период овуляции";
            save = "Сохранить";
            saved = "Сохранено";
            other = "Прочее";
            
            calendar = "Календарь";
            your_comment = "Ваш комментарий:";
            max_length_140_symbols = "Максимальная длина 140 символов";
            symptoms = "Симптомы";
            rash = "Сыпь";
            headache = "Головная боль";
            abdominal_pain = "Боли в животе";
            bloating = "Вздутие живота";
            diarrhea = "Диарея";
            arthralgia = "Боли в суставах";
            myalgia = "Боли в мышцах";
            nausea = "Тошнота";
            bleeding = "Кровотечение";
            gluttony = "Обжорство";
            angry = "Сердита";
            concerned = "Обеспокоена";
            calm = "Спокойна";
            sure = "Уверена";
            confused = "Смущена";
            depressing = "Депрессивна";
            tired = "Утомлена";
            split = "Разбита";
            forgetful = "Забывчива";
            rude = "Груба";
            crabby = "Раздражительна";
            carotid = "Сонная";
            emotional = "Эмоциональна";

            // Two-letter weekday abbreviations, again starting from Monday.
            mon = "ПН";
            tue = "ВТ";
            wed = "СР";
            thu = "ЧТ";
            fri = "ПТ";
            sat = "СБ";
            sun = "ВС";
        }
	}
}
