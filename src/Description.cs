using System;

namespace CatchYourDream
{
    /// <summary>
    /// The text an enum member shows in the UI; DescX.GetDesc reads it back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class Description : Attribute
    {
        public string Text;

        public Description(string text)
        {
            Text = text;
        }
    }
}
