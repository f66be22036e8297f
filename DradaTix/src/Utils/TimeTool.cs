/*
 * Drives a Time object through one countdown and then restores its label.
 */
using I18NPortable;
using System.Threading.Tasks;

namespace DradaTix.Utils
{
    public class TimeTool
    {
        /// <summary>
        /// 开启倒计时
        /// </summary>
        /// <returns>The down.</returns>
        /// <param name="time">倒计时对象</param>
        public static async Task CountDown(Time time)
        {
            time.IsStart = true;
            // Shows TimeSpan down to 1, one second apart; a TimeSpan of zero or less skips
            // straight to the label.
            for (var i = time.TimeSpan; i > 0; i--)
            {
                time.Text = i + "";
                await Task.Delay(1000);
            }
            time.Text = "SendVerificationCode".Translate();
            time.IsStart = false;
        }
    }
}
