/*
 * Pairs a table of named int templates with a callback that maps an int and an object to a string,
 * the same key type the table uses.
 */
using System;
using System.Collections.Generic;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    public class ViewTemplateSelector
    {
        #region Properties

        /// <summary>
        /// Set only through the constructor; a null dictionary is stored as given.
        /// </summary>
        public Dictionary<string, int> CellTemplates { get; private set; }
        internal Func<int, object, string> CallBack { get; set; }

        #endregion

        #region Constructors

        public ViewTemplateSelector(Dictionary<string, int> cellTemplates, Func<int,object, string> callBack)
        {
            CellTemplates = cellTemplates;
            CallBack = callBack;
        }
    
        #endregion        
    }
}
