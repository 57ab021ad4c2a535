/*
 * Turns an enum value into the Text of its Description attribute, or its plain name when none is
 * found.
 */
using System;

namespace CatchYourDream
{
    public class DescX
    {
        public static string GetDesc<T>(object en)
        {
            Type type = en.GetType();
            var res = type.GetMember(en.ToString());

            // An undefined value such as 99 gives no member, so its ToString is returned.
            if (res != null && res.Length > 0)
            {
                object[] attributes = res[0].GetCustomAttributes(typeof(Description), false);

                if (attributes != null &&
                    attributes.Length > 0)
                    return ((Description)attributes[0]).Text;
            }
            return en.ToString();
        }
    }
}
