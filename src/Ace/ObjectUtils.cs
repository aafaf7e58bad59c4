namespace Ace
{
    using System;

    /// <summary>
    /// Conversions that give null instead of throwing.
    /// </summary>
    public static class ObjectUtils
    {
        public static int? SafeCastToInt(object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
