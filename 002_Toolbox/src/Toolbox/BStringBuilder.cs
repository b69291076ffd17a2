/*
 * Adds AppendLineFormat, which appends a composite-formatted string to a StringBuilder and then
 * the default line terminator.
 */
using System.Text;

namespace Toolbox
{
    public static class BStringBuilder
    {
        public static void AppendLineFormat(
            System.Text.StringBuilder stringBuilder,
            string value,
            params object[] objs)
        {
            stringBuilder.AppendFormat(value, objs);
            stringBuilder.AppendLine();
        }
    }
}
