/*
 * Runs one record search on a background worker and keeps the first table of the chosen query's
 * result in this.dt. It first copies every control value it needs on the UI thread. It then builds
 * a fragment, str, from the current user's Level, UserName and UserId, and splices that fragment
 * into whichever query checkBox1 or comboBox1's text selects. Every free-text value passes through
 * SqlText before it is concatenated. The numeric bounds mj1 and mj2 are concatenated as they are.
 */
using System;
using System.Web;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class Showkhhz : Office2007Form
    {
        /// <summary>
        /// Doubles each single quote so a value stays one quoted literal when concatenated into SQL
        /// text; for example it's becomes it''s. A null value comes back as null, and an empty
        /// string comes back empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Work happens in a fixed order. Control values are copied first, then str is built, then
        /// at most one query runs. If no branch matches, or the mj range check fails, this.dt is
        /// left holding whatever table it had before.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // These locals receive the control values. They start at defaults only so that the
            // compiler sees them assigned before the delegate fills them.
            bool checkBox1Checked = false;
            string s1Text = null, s2Text = null, e1Text = null, e2Text = null, comboBox1Text = null, comboBox2Text = null, comboBox3Text = null, comboBox4Text = null, textBoxX2Text = null;
            double mj1Value = 0, mj2Value = 0;
            // DoWork runs off the UI thread, so the controls are read inside Invoke. Invoke is
            // synchronous, so every local below is filled before the method goes on.
            this.Invoke(new MethodInvoker(delegate
            {
                checkBox1Checked = this.checkBox1.Checked;
                s1Text = this.s1.Text; s2Text = this.s2.Text; e1Text = this.e1.Text; e2Text = this.e2.Text;
                comboBox1Text = this.comboBox1.Text; comboBox2Text = this.comboBox2.Text; comboBox3Text = this.comboBox3.Text; comboBox4Text = this.comboBox4.Text;
                textBoxX2Text = this.textBoxX2.Text;
                mj1Value = this.mj1.Value; mj2Value = this.mj2.Value;
            }));
            // str starts from ba.mn(""). Only the two level tests below replace or extend it; when
            // neither test applies it stays as it is.
            string str = ba.mn("");
            // IndexOf returns -1 when the user's Level does not contain the given text, so this
            // branch replaces str with a fragment that embeds UserName several times.
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("ßǀ˅ϖӕדێ߃ࣉ০\u09D6ஓ\u0CD5ඵ\u0FB4᚜ᦍᯤᶲ῀")) == -1)
            {
                str = ba.mn("ǂˋϟӄ") + GalnoRa.UserInfo.UserName + ba.mn("Ǖˋ") + GalnoRa.UserInfo.UserName + ba.mn("ǣ˦ϙӔ") + GalnoRa.UserInfo.UserName + ba.mn("Ǹλϙӈ") + GalnoRa.UserInfo.UserName + ba.mn("ϧӸמۺ߹࣡\u09EB\u0AE5ୢ") + GalnoRa.UserInfo.UserName + ba.mn("\u0A87୫ర\u0DB8ุཻ") + GalnoRa.UserInfo.UserName + ba.mn("༯᙭ᛪ፸᧴ẛῊ₵⇸⋗⏆⓶所╪⟛⢨⦣⪯⭣⴯⸙") + GalnoRa.UserInfo.UserName + ba.mn("") + GalnoRa.UserInfo.UserName + ba.mn("") + GalnoRa.UserInfo.UserName + ba.mn("⸹⼌〄ㄉ㈍㌎㐉㕊㘉㜈㡭㥝");
            }
            else if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("")) != -1)
            {
                // In this branch str is extended twice: first with fixed text, then with a value
                // looked up by the user's UserId.
                str += ba.mn("ǅˇϛӉדۋߋࣆবସஂం\u0D95\u0EB0\u0F9D\u1288᚞\u1362᪤ᶙḎῇ⃩Ⅿⓒ⚟◶✭ⴡ⪯ⴓ⸛⼐㈎㔏㘜㜇㡊㥍㩄湉㰋㴔㸔㼟䌅䐘䔄䠍䤋䨌䬊䰉䴋丌가굇긄꓄");
                // TrimEnd with an empty char array trims trailing white space, so a stored value
                // "12  " is appended as "12".
                str += GalnoRa.smDb.GetSingle(ba.mn("Ǜˎϑ") + GalnoRa.UserInfo.UserId + ba.mn("ǳ˔϶ӄט۫ߘ॥ۈ౅೽௼ె೟ุāའߵޅ")).ToString().TrimEnd(new char[0]) + ba.mn("");
            }

            // checkBox1 takes precedence: when it is checked, comboBox1 is ignored. Otherwise the
            // comboBox1 comparisons are tested in order and only the first match runs.
            if (checkBox1Checked)
            {
                // The fixed text and the date values appear in both halves around str. s1 and e1
                // go in twice each, s2 and e2 once each.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("Ǧˉϗӕሆތߨࠨ。\u2E39㾲䲢剀㺒") + SqlText(s1Text) + ba.mn("") + SqlText(s1Text) + ba.mn("") + SqlText(s2Text) + ba.mn("") + SqlText(e1Text) + ba.mn("") + SqlText(e1Text) + ba.mn("") + SqlText(e2Text) + ba.mn("") + str + ba.mn("") + SqlText(s1Text) + ba.mn("") + SqlText(s1Text) + ba.mn("") + SqlText(s2Text) + ba.mn("") + SqlText(e1Text) + ba.mn("") + SqlText(e1Text) + ba.mn("") + SqlText(e2Text) + ba.mn("Ǧˉϗӗۍ஧چ෎๮ག։ᆤፊᐈᔀᘨᜂᠤᤓᨧ᭳ᱍᵇṠῑ⃾∯☼")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // This branch takes no user input; only str varies the query.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭːϚӆ") + str + ba.mn("ǭˀϚӄ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭːϚӆ") + str + ba.mn("ǜːϙӗװۿߤ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                // textBoxX2's value is quoted by SqlText and placed on each side of the second
                // str.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǒˉϘӎߒ") + SqlText(textBoxX2Text) + ba.mn("ǭˀϚӐ") + str + ba.mn("ǭːϚӆ") + SqlText(textBoxX2Text) + ba.mn("ǭˀϚӘ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // The range is rejected only when the lower bound exceeds the upper one; equal
                // bounds such as 10 and 10 pass. A rejected range shows a message and skips the
                // query.
                if (mj1Value > mj2Value)
                {
                    MessageBoxEx.Show(ba.mn(""));
                    return;
                }
                // The two doubles are concatenated with default formatting for the current
                // culture. A bound of 80.5 becomes "80.5", or "80,5" where a comma is the decimal
                // separator. Each bound appears twice, once per half.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭˀϚӄש۠ߡ।܋ౖ೟ఙ") + mj1Value + ba.mn("ǭˀϚӄש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾ోி̤") + mj2Value + ba.mn("ǭˀϚӄש۠ߡ।܋ౖ೾") + str + ba.mn("ǭːϚӆ") + mj1Value + ba.mn("ǭˀϚӄש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋ఴమో\u0BE3ࠀ") + mj2Value + ba.mn("ǭˀϚӄש۠ߡ।܋ౖ೾")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                // comboBox4's quoted value is spliced in twice, once before and once after the
                // second str.
                this.dt = GalnoRa.smDb.Query(ba.mn("ßǎˆόӋדچ߆࣋\u09D6ૌ\u0BD5ಈඵື\u0FBDჽᇨኺᏺᒸᖻᚶ៦ᢥ\u19AE᪢ᮽ᳣ᶽẳῡ\u20F4↧⋤⏼ⓤ◫⚦⟤⣷⦣⫥⯤ⳮⴋ⸗⼐〙ㅗ㈔㌌㐔㔛㙖㜔㠇㥓㨕㬔㰞㴝㸋㼃䁀䄅䈟䌅䐄䕇䘇䜖䡄䤐䨊䬎䰕䴫丷估倹具刴匬吴唻噶圴堧女娢嬾尣崼帧弯怠愮扦挫搡攩映未栗椬樷欳氣浚渃潓灉煗牖猙琔甗瘖睗硒祒穜策籃絇繇缐聂腞艆荅萈蔋虇蝉衁襊詚譈豎赸踣轳適酷鉶錹鐴镶陯靴须饢驻魤鰰鴲鹠齸ꁠꅧꈦꍨꑯꕲꙧꝫ\uA87Eꥫ꩷ꬼ걮궊꺒꾑냐놚늘뎜뒑떝뚟랛뢓많몜뮄벜붃뻂뾇삅솎슎쎜쒉얉웛잋좑즏쪎쯁쳌춲캴쿠킲톮튶펵퓸헻횼\uD7A6\uD8AC\uD9BE\uDAEF\uDBBF\uDCA5\uDDA3\uDEA2\uDFED\uE0E0\uE1A1\uE2B9\uE3BA\uE4A2\uE5FA\uE6A8\uE7B0\uE8A8\uE9AF\uEAEE\uEBA3\uECA8\uEDCA\uEEC6\uEFD4\uF0D2\uF1DC\uF287\uF3D7\uF4CD\uF5DB\uF6DA\uF799\uF8DA阮\uFADEﯝﲐ﷎ﻝﾍßǟˋϛӜדۏ߈ࣁএૌ\u0BD4ೌෳ\u0EBE\u0FFCჯᆻዿ\u13F7ᓼᗣ\u16FF៸ᣱᦿ᪵᮱Ჷᶯữ῾€⇩⋧⏦⓪◮⛪⟠⢨⧭⫷⯭ⳬⵟ⸟⼎ぜㄈ㈈㍕㐖㔂㘚㜙㡔㤒㨁㭑㰃㴛㸏㼙䀉䄂䈎䍅䑏䕇䙁䝅䠅䤐䩂䬃䰉䴻乲伱値养刻匪呸唧嘤场堾夽娳嬼尵嵣幩彭恫慫戫挺摨攥昵札校椩樫欲氨浖渒漚瀜焜爚獘瑋甗癔睆硑祟穞筄籃絊繜缁耋脋舍茉葉蕔蘆蝏衍襂詌譍豉赸蹱轳遻酸鉲鍼鑶镰陥靽顽餿騵鬱鰷鴯鸮齬ꁿꄫꉺꍻꑧꕭꙫꝤꡪꥢꩥꭤ걲귓껙꿝냛뇛늛뎊듘떎뚅람룘맔뫒믖볐붎뺝뿍삍솚싆쏎쓈엀웆임좗짃쪁쮀첉춳캷쾼킳퇷틽폹퓿헷횷\uD7A6\uD8F4\uD9A9\uDABA\uDBB8\uDCBA\uDDA6\uDEAF\uDFA3\uE0E0\uE1EC\uE2EA\uE3EE\uE4E8\uE5A6\uE6B5\uE7E5\uE8BE\uE9AA\uEAAE\uEBA8\uECA1\uEDD0\uEE92\uEFD3\uF0C9\uF1D7\uF2D6\uF399\uF4D9\uF5C4\uF696\uF7CF\uF8C1栗齃ﯘﳞﶃﻀ\uFFD8ÀǇʊψӛևۅߌࣗো\u0AD7\u0B8Dಇ\u0DBFູ\u0FBDჽᇨኺᏵᓠᖻᛤ១ᣦ᧺\u1AFF᮹ᳳᷠỠΏ⃩⇹⋾⎡ⓦ◤⛮⟤⣶⦫⪳⮱ⲩⵓ⸝⼒〉ㄕ㈎㍑㑒㕞㙟㝜㡔㥓㩒㬐㰃㵏㸔㼙䁀䅋䈄䌜䐄䔋䙆䜄䠗䥃䨘䬉䰁䴱丹伤偰儵刯匵吴啷嘷圦塴天娺嬰尾崨帣彡恫慫扭捩搩攴晦朠栩椢樫欭汬洘渞漚瀜煚牉猙瑚畛癙着硄祒穜笝簗紏縉缍聍腘舊荋葘蕏虉蝋衁褏訅謁谇贿蹿轮逼酪鉫錹鑾镥陹靸頴饼驼魴鱏鵤鹦齥ꁶꄫꉽꍡꑭꕵꙣꜥ꠵ꤾꨳꬡ") + str + ba.mn("ǔˆϕӗۃߤࢊ") + SqlText(comboBox4Text) + ba.mn("ǟːϔ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox4Text) + ba.mn("ǒˊϗӈߐࠜق\u0DE2₶⋷✰\u2E52〸\u33C7㔚㢘㳙")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǒˎϘӖߟࠇم\u0DD8Ⓐ✩⊲┤⠲⳯⼝〄㌀㗉㯖圭Ⱓ\u2F28ΰØ") + SqlText(comboBox4Text) + ba.mn("ǎˈϘӈߞ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox4Text) + ba.mn("ǎˈϘӈߞࠟ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("ǲ"))
            {
                // comboBox4's value is used once per half, each time after str.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǰˇϒ") + SqlText(comboBox4Text) + ba.mn("ǰˇϒ") + str + ba.mn("ǰˇϒש۠ߡ।܋౔\u0BFBଽ୚\u0BFE") + SqlText(comboBox4Text) + ba.mn("ཅ\u1C39ḝ₺⇜┬⣏⯆し㑄㵮国⹪ฦຢཻᅬሙᑒᕅᙝᝬᡛᥜᩊᭂᱰᵴ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("йҔ") + SqlText(comboBox4Text) + ba.mn("ǡˇϟӎ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox4Text) + ba.mn("ǧˆϘӲۑއ୛\u0D7F๧\u0F56ၣቤᑛᕪ⅜⍌╍⡊⥭⻑㻖㭜䩅勍㋌ᑰᕱᙔ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǬˁϚӸ۝ࠑن෾Ⓐⓟ⍗╱⡔⥾⻘㻓㭖䩅勍㋌ᑰᕱᙔ") + SqlText(comboBox4Text) + ba.mn("ǣˋϕӗ") + str + ba.mn("ǬˁϚӸ۝ࠑن෾Ⓐⓟ⍗╱⡔⥾⻘㻓㭖䩅勍㋌ᑰᕱᙔ") + SqlText(comboBox4Text) + ba.mn("ǡˉϖӚ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox4Text) + ba.mn("") + str + ba.mn("") + SqlText(comboBox4Text) + ba.mn("")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox4Text) + ba.mn("") + str + ba.mn("") + SqlText(comboBox4Text) + ba.mn("")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox4Text) + ba.mn("") + str + ba.mn("") + SqlText(comboBox4Text) + ba.mn("")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // textBoxX2's value appears three times: twice before the second str and once
                // after it.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǧː")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǧː")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // textBoxX2's value appears once on each side of the second str.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǧː")).Tables[0];
            }
            else if (comboBox1Text == ba.mn("а"))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǧː")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǞˆϖӍ") + str + ba.mn("йҚ") + SqlText(textBoxX2Text) + ba.mn("ǧː")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // ss repeats textBoxX2's quoted value between fixed pieces, so one input is tested
                // against several columns at once.
                string ss = ba.mn("ǯˊϛ") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾\u1B3B") + SqlText(textBoxX2Text) + ba.mn("ǯˊϛש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾੕੕มੱϲ");
                // The whole ss fragment is spliced in twice, once after each copy of str.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǦˎϚӟש۠ߡ।܋ౖ೯࠭") + ss + ba.mn("ǯː") + str + ba.mn("ǦˎϚӟש۠ߡ।܋ౖ೯࠭") + ss + ba.mn("ǩˌ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // This branch filters by comboBox2's quoted text.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǯˊϛ") + SqlText(comboBox2Text) + ba.mn("ǭːϚӆ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox2Text) + ba.mn("ǸˆϘӇߐ")).Tables[0];
            }
            else if (comboBox1Text == ba.mn(""))
            {
                // This branch filters by comboBox3's quoted text, placed on each side of the
                // second str.
                this.dt = GalnoRa.smDb.Query(ba.mn("Ǚˑϒ") + str + ba.mn("ǭˀϚӄש۠ߡ।܋ౖ೯ˀϚӄש۠ߡ।܋౾ோி̤܊ౄଉலᘃ℡⇽⋯⏮ⓩ◨⛦⟣⣧⦷⪩⭺⯰⳷⵸⸽⼶〓ㄋ㈱㌎㐉㔄㙃") + SqlText(comboBox3Text) + ba.mn("Ǐˈϕӏ") + str + ba.mn("ǭːϚӆ") + SqlText(comboBox3Text) + ba.mn("Ǖˏϑя")).Tables[0];
            }
        }
    }
}
