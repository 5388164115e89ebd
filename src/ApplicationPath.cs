/*
 * Works out the program's folder under the machine-wide common application data location, plus an
 * AddIn subfolder inside it, once in the static constructor. The AddIn path goes through its
 * private setter, which creates that folder on disk, so first use of the class ensures it exists;
 * both paths are read-only afterwards.
 */
using System;
using System.IO;

namespace MetaVideoEditorEvolved.Engine
{
    /// <summary>
    ///     クラス ApplicationPath:アプリケーションのパスを管理します。
    /// </summary>
    public static class ApplicationPath
    {

        #region - メンバ -

        /// <summary>
        ///     定数:共通アプリケーションデータフォルダに配置するフォルダ名を取得します。
        /// </summary>
        private const string NameApplicationData = "MetaVideoEditorEvolved";

        /// <summary>
        ///     共通アプリケーションデータフォルダです。
        /// </summary>
        private static string commonApplicationData;

        /// <summary>
        ///     AddInの設定フォルダです。
        /// </summary>
        private static string addInConfiguration;

        #endregion

        #region - 基本 -

        /// <summary>
        ///     静的コンストラクタです。
        /// </summary>
        static ApplicationPath()
        {
            // Must run first, because the AddIn path is combined from this field.
            ApplicationPath.commonApplicationData = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                NameApplicationData
                );
            // Assigned via the property, not the field, so that the setter creates the folder.
            ApplicationPath.AddInConfiguration = Path.Combine(commonApplicationData, "AddIn");
        }

        #endregion

        #region - プロパティ -

        /// <summary>
        ///     プロパティ:共通アプリケーションデータフォルダを取得します。
        /// </summary>
        /// <value>
        ///     共通アプリケーションデータフォルダのパス。
        /// </value>
        public static string CommonApplicationData
        {
            get
            {
                return ApplicationPath.commonApplicationData;
            }
        }

        /// <summary>
        ///     プロパティ:AddInの設定フォルダを取得します。
        /// </summary>
        /// <value>
        ///     AddInの設定フォルダのパス。
        /// </value>
        public static string AddInConfiguration
        {
            get
            {
                return ApplicationPath.addInConfiguration;
            }
            private set
            {
                ApplicationPath.addInConfiguration = value;
                // CreateDirectory also creates missing parents such as the common folder; a
                // failure here surfaces as a TypeInitializationException on first use of the
                // class.
                if (!Directory.Exists(value))
                {
                    Directory.CreateDirectory(value);
                }
            }
        }

        #endregion

    }
}
