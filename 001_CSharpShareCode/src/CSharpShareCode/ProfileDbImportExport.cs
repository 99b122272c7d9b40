/*
 * Implements the import/export contract for a profile database, with one controller for the backup
 * source and a separate one for importing. Only the constructor stores state, namely the target
 * path. The properties return null and ignore assignments, Import and Export report true, and the
 * private helpers return fixed values.
 */
using Go9Util.Database.Controller;
using System.Collections.Generic;
using System.Data.SQLite;
using Go9Util.Database.Model;

namespace CSharpShareCode
{
    public class ProfileDbImportExport : ImportExportPackageBase
    {
        // member variable.
        private ProfileController m_profileController;          // 備份來源使用的DB資料控制項
        private ProfileController m_importProfileController;    // 匯入這份備份檔使用的DB資料控制項，原名BackupProfileController；也可用於匯入還原，名稱做一些修改爲合理名。

        private string m_TargetDBPath;
        private List<string> m_ErrorsList;

        // property
        public ProfileController profileController
        {
            get { return null; }
            set { }
        }
        public ProfileController importProfileController
        {
            get { return null; }
            set { }
        }
        public override string TargetDBName
        {
            get
            {
                return null;
            }
        }
        public override string TargetDBPath
        {
            get { return null; }
            protected set { }
        }
        public override List<string> ErrorsList
        {
            get { return null; }
            protected set { }
        }

        public ProfileDbImportExport(string targetDBPath)
        {
            // The path is kept only in the field; the TargetDBPath property does not read it and
            // returns null.
            m_TargetDBPath = targetDBPath;
        }

        private bool CreateProfileBackupController()
        {
            return true;
        }

        private List<Profile> LoadAllDataFromProfileController()
        {
            return null;
        }

        private bool InsertDataIntoProfileBackupController(List<Profile> allData)
        {
            return true;
        }

        public override bool Import()
        {
            return true;
        }

        public override bool Export()
        {
            return true;
        }
    }
}
