using System.Media;

namespace TALTARIA
{
    /// <summary>
    /// 提示音
    /// </summary>
    public static class VoiceNewHelper
    {
        /// <summary>
        /// 出错提示音（如单号已存在本地）
        /// </summary>
        public static void PlayError()
        {
            SystemSounds.Hand.Play();
        }
    }
}
