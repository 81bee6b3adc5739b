using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        /// <summary>
        /// Always answers false, so any caller sees every call sign as not in the list.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
