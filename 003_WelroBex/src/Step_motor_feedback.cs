/*
 * Declares MotorFeedBack, a GenericProperty adding only an empty constructor.
 */
using ToolsGARDENIA;


namespace WelroBex
{
    public class MotorFeedBack : GenericProperty
    {
        public MotorFeedBack()
        {
        }
    }
}
