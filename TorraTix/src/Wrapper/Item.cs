using System;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Item.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// The member variable for identification numbers of accessories.
        /// </summary>
        private int piIndex; // The code stored in the DB, which identifies the accessory.
        /// <summary>
        /// The member variable for codes of accessories.
        /// </summary>
        private int piCode; // The code stored in the DB, which identifies the accessory.
        /// <summary>
        /// The member variable for texts of accessories.
        /// </summary>
        private string pstrName; // The name of the metrological instrument on display.
        /// <summary>
        /// Gets and sets the code of Item.
        /// </summary>
        public int Code
        {
            // Code and Index are separate fields even though InitializeQuantityList gives both the
            // same value.
            get { return piCode; }
            set { piCode = value; }
        }
        /// <summary>
        /// Gets and  sets the index of Item.
        /// </summary>
        public int Index
        {
            get { return piIndex; }
            set { piIndex = value; }
        }
        /// <summary>
        /// Gets and sets the value of Name.
        /// </summary>
        public string Name
        {
            get { return pstrName; }
            set { pstrName = value; }
        }
        /// <summary>
        /// Initializes an new instance of Item.
        /// </summary>
        /// <param name="aiIndex">Index value of itme info.</param>
        /// <param name="aiCode">Code value of itme info.</param>
        /// <param name="astrName">Name value of itme info.</param>
        public Item(int aiIndex, int aiCode, string astrName)
        {
            // Set the value to member variable.
            piIndex = aiIndex;
            // The arguments are stored as given, and a null name is kept as null.
            piCode = aiCode;
            pstrName = astrName;
        }
        /// <summary>
        /// Initializes an new instance of Item.
        /// </summary>
        public Item()
        {
            // Set the value to member variable.
            piIndex = 0;
            // The default item uses 0 for both index and code and an empty name.
            piCode = 0;
            pstrName = "";
        }
    }
}
