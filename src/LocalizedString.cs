/*
 * ServerURL cycles through a fixed list of base URLs and records a retry count and error number
 * per URL, while URL and MailAdress hold string constants. Next must run before any member that
 * indexes the current slot, since the index starts at -1; after that, bookkeeping applies to the
 * URL Next returned last.
 */
using System;
public class LocalizedString
{
    public class ServerURL
    {
        public const int MaxEachRetry = 1;
        private string[] mUrls;
        private int[] mErrNo;
        private int[] mRetryCount;
        private int mIdx = -1;
        /// <summary>
        /// Keeps the caller's array by reference and sizes both bookkeeping arrays to it; a null
        /// array throws on Length, and every slot starts at zero.
        /// </summary>
        public ServerURL(string[] urls)
        {
            mUrls = urls;
            mErrNo = new int[mUrls.Length];
            mRetryCount = new int[mUrls.Length];
            CleanErrNo();
            CleanRetryCount();
        }
        /// <summary>
        /// With MaxEachRetry at 1, one retry per URL gives a total equal to the URL count.
        /// </summary>
        public int MaxTotalRetry
        {
            get
            {
                return mUrls.Length;
            }
        }
        /// <summary>
        /// Reads the slot Next selected; before the first Next the index is -1, so this throws
        /// IndexOutOfRangeException, as do AddCurrentRetryCount and CurrentLineErrNo.
        /// </summary>
        public int CurrentRetryCount()
        {
            return mRetryCount[mIdx];
        }
        public void AddCurrentRetryCount()
        {
            mRetryCount[mIdx]++;
        }
        public void CleanRetryCount()
        {
            for (int i = 0; i < mUrls.Length; i++)
            {
                mRetryCount[i] = 0;
            }
        }
        public int TotalRetryCount
        {
            get
            {
                int iSum = 0;
                foreach (int _retryCount in mRetryCount)
                {
                    iSum += _retryCount;
                }
                return iSum;
            }
        }
        public int CurrentLineErrNo
        {
            set
            {
                mErrNo[mIdx] = value;
            }
        }
        /// <summary>
        /// Concatenates every slot's error number as four zero-padded digits in URL order, e.g.
        /// {12, 0, 305} gives "001200000305".
        /// </summary>
        public string ErrNo
        {
            get
            {
                string sErrNo = string.Empty;
                foreach (int errno in mErrNo)
                {
                    sErrNo += string.Format("{0:0000}", errno);
                }
                return sErrNo;
            }
        }
        public void CleanErrNo()
        {
            for (int i = 0; i < mUrls.Length; i++)
            {
                mErrNo[i] = 0;
            }
        }
        public int Idx
        {
            get
            {
                return mIdx;
            }
        }
        public int Count
        {
            get
            {
                return mUrls.Length;
            }
        }
        /// <summary>
        /// Pre-increments then wraps, so with three URLs the index runs 0, 1, 2, 0; an empty list
        /// divides by zero. A missing trailing slash is added to the returned string only.
        /// </summary>
        public string Next()
        {
            mIdx = ++mIdx % mUrls.Length;
            return mUrls[mIdx].EndsWith("/") ? mUrls[mIdx] : mUrls[mIdx] + "/";
        }
    }
    public class URL
    {
        public const string ServerDev = "";
        public const string ServerTest = "";
        public const string ServerDebug = "";
        public const string ServerStaging = "";
        public const string ServerFix = "";
        public const string ServerAppleExam = "";
        public const string ServerLog = "";
        public const string TwitterURL = "";
        public const string OrderURL = "https://social.example/publisher-page";
        public const string PaymentServiceUrl = "";
        public const string SpecifiedCommercialTransactionsLawUrl = "";
        public const string Bucket_JDG = "";
        public const string Bucket_STG = "";
        public const string Bucket_DBG = "";
        public const string Bucket_TST = "";
        public const string Bucket_FIX = "";
    }
    public class MailAdress
    {
        public const string MailAddress = "service@publisher.example";
    }
}
