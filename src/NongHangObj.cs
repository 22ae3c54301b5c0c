/*
 * Two plain data holders keep string values in private fields behind get/set properties that store
 * and return them without any checks, so each stays null until assigned.
 */
namespace TALTARIA
{
    public class NongHangObj
    {
        private string result;

        public string resultstr
        {
            get { return result; }
            set{ result = value;}
        }
        private string resultCodecode;

        /// <summary>
        /// Exposes the resultCodecode field, not result; the two properties of this class are
        /// independent.
        /// </summary>
        public string resultCode
        {
            get { return resultCodecode; }
            set { resultCodecode = value; }
        }

    }
    public class Md5Obj
    {
        private string Md5Objmd5;

        /// <summary>
        /// Holds whatever string is assigned here.
        /// </summary>
        public string md5
        {
            get { return Md5Objmd5; }
            set { Md5Objmd5 = value; }
        }

    }
}
