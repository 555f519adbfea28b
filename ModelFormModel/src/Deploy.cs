/*
 * Holds a flat set of strings (ten numbered title and link pairs plus phone, text and account
 * values) as a serializable object whose properties read and write the backing fields directly,
 * with no checks or conversion.
 */
using System;

namespace ModelForm.Model
{
    /// <summary>
    /// Serializable lets .NET runtime serialization write every field, private ones included, so
    /// renaming, removing or retyping a field changes the serialized shape and can stop previously
    /// stored instances from reading back.
    /// </summary>
    [Serializable]
    public class Deploy
    {
        /// <summary>
        /// Fields come in ten numbered pairs, each title beside its _url field; nothing ties a pair
        /// together, so a title can be set without its link, and any field not yet assigned stays
        /// null.
        /// </summary>
        private string oneTitle;
        private string oneTitle_url;
        private string twoTitle;
        private string twoTitle_url;
        private string threeTitle;
        private string threeTitle_url;
        private string fourTitle;
        private string fourTitle_url;
        private string fiveTitle;
        private string fiveTitle_url;
        private string sixTitle;
        private string sixTitle_url;
        private string sevenTitle;
        private string sevenTitle_url;
        private string eightTitle;
        private string eightTitle_url;
        private string nineTitle;
        private string nineTitle_url;
        private string tenTitle;
        private string tenTitle_url;
        /// <summary>
        /// From here on each value is a single string; none is parsed or validated in this class,
        /// so the format of a phone number or other value is whatever the caller stores.
        /// </summary>
        private string phone;
        private string taobao;
        private string sell_qq;
        private string skill_qq;
        private string topConn;
        private string spredConn;
        private string softStatement;
        private string softName;
        private string username;
        /// <summary>
        /// url is separate from the ten numbered _url fields and is reached only through Url.
        /// </summary>
        private string url;

        /// <summary>
        /// Every property below is a plain pass-through: the getter returns the field as stored,
        /// null included, and the setter overwrites it with no trimming, checks or change
        /// notification.
        /// </summary>
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string SoftName
        {
            get { return softName; }
            set { softName = value; }
        }

        public string SoftStatement
        {
            get { return softStatement; }
            set { softStatement = value; }
        }

        public string TopConn
        {
            get { return topConn; }
            set { topConn = value; }
        }

        public string SpredConn
        {
            get { return spredConn; }
            set { spredConn = value; }
        }

        public string Skill_qq
        {
            get { return skill_qq; }
            set { skill_qq = value; }
        }

        public string Sell_qq
        {
            get { return sell_qq; }
            set { sell_qq = value; }
        }

        public string Taobao
        {
            get { return taobao; }
            set { taobao = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }


        /// <summary>
        /// The numbered properties repeat the One to Ten pattern in the same order as the fields,
        /// so adding another pair takes two new fields and two new properties, and changes the
        /// serialized shape.
        /// </summary>
        public string OneTitle
        {
            get { return oneTitle; }
            set { oneTitle = value; }
        }

        public string OneTitle_url
        {
            get { return oneTitle_url; }
            set { oneTitle_url = value; }
        }

        public string TwoTitle
        {
            get { return twoTitle; }
            set { twoTitle = value; }
        }

        public string TwoTitle_url
        {
            get { return twoTitle_url; }
            set { twoTitle_url = value; }
        }

        public string ThreeTitle
        {
            get { return threeTitle; }
            set { threeTitle = value; }
        }

        public string ThreeTitle_url
        {
            get { return threeTitle_url; }
            set { threeTitle_url = value; }
        }

        public string FourTitle
        {
            get { return fourTitle; }
            set { fourTitle = value; }
        }

        public string FourTitle_url
        {
            get { return fourTitle_url; }
            set { fourTitle_url = value; }
        }

        public string FiveTitle
        {
            get { return fiveTitle; }
            set { fiveTitle = value; }
        }

        public string FiveTitle_url
        {
            get { return fiveTitle_url; }
            set { fiveTitle_url = value; }
        }

        public string SixTitle
        {
            get { return sixTitle; }
            set { sixTitle = value; }
        }

        public string SixTitle_url
        {
            get { return sixTitle_url; }
            set { sixTitle_url = value; }
        }

        public string SevenTitle
        {
            get { return sevenTitle; }
            set { sevenTitle = value; }
        }

        public string SevenTitle_url
        {
            get { return sevenTitle_url; }
            set { sevenTitle_url = value; }
        }

        public string EightTitle
        {
            get { return eightTitle; }
            set { eightTitle = value; }
        }

        public string EightTitle_url
        {
            get { return eightTitle_url; }
            set { eightTitle_url = value; }
        }

        public string NineTitle
        {
            get { return nineTitle; }
            set { nineTitle = value; }
        }

        public string NineTitle_url 
        {
            get { return nineTitle_url; }
            set { nineTitle_url = value; }
        }

        public string TenTitle
        {
            get { return tenTitle; }
            set { tenTitle = value; }
        }

        /// <summary>
        /// TenTitle_url ends the numbered pairs; the class has no indexer or collection over them,
        /// so callers reach each title and link by its own property name.
        /// </summary>
        public string TenTitle_url
        {
            get { return tenTitle_url; }
            set { tenTitle_url = value; }
        }
        
    }
}
