// Stand-in for ChineseCalendar.ChineseCalendarInfo (the ChineseCalendar library): a date in both
// the solar and the Chinese lunar calendar, worked out by System.Globalization.ChineseLunisolarCalendar.
using System;
using System.Globalization;

namespace ChineseCalendar
{
    public class ChineseCalendarInfo
    {
        private static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        /// <summary>The names of the lunar months, 正月 to 腊月.</summary>
        public static readonly string[] ChineseMonthName =
        {
            "正月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "冬月", "腊月"
        };

        /// <summary>The names of the days of a lunar month, 初一 to 三十.</summary>
        public static readonly string[] ChineseDayName =
        {
            "初一", "初二", "初三", "初四", "初五", "初六", "初七", "初八", "初九", "初十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "廿一", "廿二", "廿三", "廿四", "廿五", "廿六", "廿七", "廿八", "廿九", "三十"
        };

        private const string CelestialStems = "甲乙丙丁戊己庚辛壬癸";
        private const string TerrestrialBranches = "子丑寅卯辰巳午未申酉戌亥";

        private readonly DateTime solarDate;
        private readonly int lunarYear, lunarMonth, lunarDay;
        private readonly bool isLeapMonth;

        /// <summary>The lunar date of a solar date.</summary>
        public ChineseCalendarInfo(DateTime date)
        {
            solarDate = date.Date;
            lunarYear = calendar.GetYear(solarDate);
            int month = calendar.GetMonth(solarDate);
            int leapMonth = calendar.GetLeapMonth(lunarYear);
            isLeapMonth = leapMonth > 0 && month == leapMonth;
            lunarMonth = leapMonth > 0 && month >= leapMonth ? month - 1 : month;
            lunarDay = calendar.GetDayOfMonth(solarDate);
        }

        /// <summary>
        /// The date whose year, month and day are read as a lunar date (in the leap month of that
        /// number when isLeapMonth is true and the year has one).
        /// </summary>
        public static ChineseCalendarInfo FromLunarDate(DateTime date, bool isLeapMonth)
        {
            int leapMonth = calendar.GetLeapMonth(date.Year);
            int month = date.Month;
            if (leapMonth > 0 && (month >= leapMonth || (isLeapMonth && month == leapMonth - 1))) month++;
            return new ChineseCalendarInfo(calendar.ToDateTime(date.Year, month, date.Day, 0, 0, 0, 0));
        }

        public DateTime SolarDate
        {
            get { return solarDate; }
        }

        public int LunarYear
        {
            get { return lunarYear; }
        }

        /// <summary>The year's name in the sixty-year cycle, such as 甲子.</summary>
        public string LunarYearSexagenary
        {
            get
            {
                int year = calendar.GetSexagenaryYear(solarDate);
                return CelestialStems[calendar.GetCelestialStem(year) - 1].ToString() + TerrestrialBranches[calendar.GetTerrestrialBranch(year) - 1];
            }
        }

        /// <summary>The lunar month's name, with 闰 before a leap month.</summary>
        public string LunarMonthText
        {
            get { return (isLeapMonth ? "闰" : "") + ChineseMonthName[lunarMonth - 1]; }
        }

        public string LunarDayText
        {
            get { return ChineseDayName[lunarDay - 1]; }
        }
    }
}
