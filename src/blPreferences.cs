namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    using System.IO;

    using Seldalia.JALROLIO.WinX12.WinGUI.Data;

    /// <summary>
    /// Stores data on user-defined preferences for this industrial run.
    /// </summary>
    public class blPreferences
    {
        #region Constants (1) 

        /// <summary>
        /// The path is relative, so the file is read from and written to the process's current
        /// working directory.
        /// </summary>
        private const string PREFERENCESFILENAME = "Preferences.xml";

        #endregion Constants 

        #region Fields (2) 

        private Preferences dsPreferences;

        /// <summary>
        /// If this object was able to find an existing preferences-file.
        /// If not, the file must be created using this.Save();
        /// </summary>
        private bool bPreferencesExist;

        #endregion Fields 

        #region Properties (2) 

        /// <summary>
        /// The loaded preferences.
        /// </summary>
        public Preferences UserPreferences
        {
            get
            {
                return this.dsPreferences;
            }
        }

        /// <summary>
        /// return true if a preferences-file exists
        /// </summary>
        public bool PreferencesExist
        {
            get
            {
                return this.bPreferencesExist;
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the blPreferences class.
        /// Loads the XML-file.
        /// </summary>
        public blPreferences()
        {
            this.dsPreferences = new Preferences();

            FileInfo f = new FileInfo(PREFERENCESFILENAME);
            if (f.Exists)
            {
                this.bPreferencesExist = true;
                this.ReadFromFile();
            }
        }

        #endregion Constructors 

        #region Methods (3)

        // Public Methods (3) 

        /// <summary>
        /// Will (over-)write the preferences-XML-file.
        /// </summary>
        public void Save()
        {
            this.dsPreferences.WriteXml(PREFERENCESFILENAME);
            // After a successful write, the file is known to exist.
            this.bPreferencesExist = true;
        }

        /// <summary>
        /// Reload the preferences from the XML-file.
        /// </summary>
        public void Reload()
        {
            this.ReadFromFile();
        }

        // Private Methods (1) 

        /// <summary>
        /// Loads from XML-file.
        /// </summary>
        private void ReadFromFile()
        {
            // Clear first so that rows from a reload do not add to those already loaded.
            this.dsPreferences.Clear();
            // Throws if the file has been removed since construction; Reload does not check for
            // it.
            this.dsPreferences.ReadXml(PREFERENCESFILENAME);
        }

        #endregion Methods 
    }
}
