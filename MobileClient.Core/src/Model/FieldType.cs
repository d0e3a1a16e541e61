/*
 * Field kinds with values assigned implicitly from zero. The inline numbers stay true only while
 * no member is added or moved before them.
 */
namespace MobileClient.Core.Model
{
    public enum FieldType
    {
        GRID,
        GROUP,
        SEGMENTS,
        ICON,
        INVISIBLE,
        WWW,
        PHONE,
        EMAIL,
        CURRENCY,
        YESNO,
        FOLLOWUP,
        DATETIME,
        ADDRESS,
        LOOKUP,
        ID,
        PATTERN,
        TEXT,
        LAZYTEXT,
        HEADER,
        LONGTEXT,
        CALENDAR,
        BUTTONCREATE,
        BUTTONBOOLEAN,
        BUTTONADDFAVORITE,
        BUTTONADDCACHE,
        PERSON,
        TakePhoto,
        BUTTONSTATEMENT,
        /// <summary>
        /// SubView is 28 by position. Inserting any earlier member would shift this value and every
        /// one after it, breaking the notes.
        /// </summary>
        SubView, // = 28
        DashboardContainer, //=29
        Separator, //=30
        Image,//=31
        Number,//=32
        Procedures, //=33
        ProceduresItem,
        DynamicSelection // = 35
    }
}
