using System.Data.SqlClient;

namespace Lib
{
    public class LibdbHelper
    {

        /// <summary>
        /// Connection to the central server database. Settings are looked up only while datasource is
        /// empty, and this uses a 60 second timeout.
        /// </summary>
        public SqlConnection Sunucu()
        {
            if (Global.datasource == "")
            {
                SunucuBilgi.SunucuBul();
            }

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.InitialCatalog = Global.catalog;
            builder.DataSource = Global.datasource;
            builder.UserID = Global.userId;
            builder.Password = Global.pass;
            builder.ConnectTimeout = 60;
            return new SqlConnection(builder.ToString());
        }

        /// <summary>
        /// Settings are loaded from the registry once, while DataSource is still null, and then
        /// cached in Global.
        /// </summary>
        public SqlConnection con()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

            if (Global.DataSource != null)
            {
                builder.InitialCatalog = Global.InitialCatalog;
                builder.DataSource = Global.DataSource;
                builder.UserID = Global.UserID;
                builder.Password = Global.Password;
            }
            else
            {

                Global.InitialCatalog = LibReg.OkuSQL("SQLData");
                Global.DataSource = LibReg.OkuSQL("SQLServer");
                Global.UserID = LibReg.OkuSQL("SQLUser");
                Global.Password = LibReg.OkuSQL("SQLPass");

                // An empty server value falls back to the built-in default; the catalog, user and
                // password have no fallback.
                if (Global.DataSource == "") Global.DataSource = ".\\SQL2008R2"; ;

                builder.InitialCatalog = Global.InitialCatalog;
                builder.DataSource = Global.DataSource;
                builder.UserID = Global.UserID;
                builder.Password = Global.Password;

            }
            // A 90 second timeout applies to both the cached and the freshly loaded paths.
            builder.ConnectTimeout = 90;
            return new SqlConnection(builder.ToString());
        }


    }
}
