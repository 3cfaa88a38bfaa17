/*
 * Defines a movie record stored in the tests_dvd_titles table, a report data source over those
 * records, and a startup step that fills the table from a pipe-separated file. MovieData carries
 * the columns and offers two actions, each of which changes one property and saves the record
 * right away. MovieDataSourceInitializer reads the file only when the table is empty and inserts
 * the parsed rows in batches.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.IO;
using TorveNor.Design.Flow;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.Data;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor;


namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    [ORMEntity("tests_dvd_titles")]
    [Exportable]
    public class MovieData : BaseORMEntity, IPlatformEntity
    {
        [ORMPrimaryKeyField("ID")]
        public string ID { get; set; }

        [ORMField("UPC", typeof(TextFieldConverter))]
        public string UPC { get; set; }

        [ORMField("DVD_Title", typeof(TextFieldConverter))]
        public string DVD_Title { get; set; }
        [ORMField("Studio", typeof(TextFieldConverter))]
        public string Studio { get; set; }

        [ORMField("Released", typeof(TextFieldConverter))]
        public string Released { get; set; }

        [ORMField("Status", typeof(TextFieldConverter))]
        public string Status { get; set; }

        [ORMField("Sound", typeof(TextFieldConverter))]
        public string Sound { get; set; }

        [ORMField("Versions", typeof(TextFieldConverter))]
        public string Versions { get; set; }

        [ORMField("Price")]
        public decimal Price { get; set; }

        [ORMField("Rating", typeof(TextFieldConverter))]
        public string Rating { get; set; }

        [ORMField("Year", typeof(TextFieldConverter))]
        public string Year { get; set; }

        [ORMField("Genre", typeof(TextFieldConverter))]
        public string Genre { get; set; }

        [ORMField("Aspect", typeof(TextFieldConverter))]
        public string Aspect { get; set; }

        [ORMField("DVD_ReleaseDate")]
        public DateTime DVD_ReleaseDate { get; set; }

        [ORMField("Timestamp", typeof(TextFieldConverter))]
        public string Timestamp { get; set; }

        [ORMField("Favorite")]
        public bool Favorite { get; set; }

        public string GetEntityShortName()
        {
            return "Movie Data";
        }

        public string GetEntityDescription()
        {
            return "";
        }

        /// <summary>
        /// Builds the action list for this row: Make Favorite appears only while Favorite is false,
        /// and Change Title always appears.
        /// </summary>
        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            if (!Favorite)
            {
                actions.Add(new ConfirmAction("Make Favorite", "", new InvokeServiceMethod(this.MakeFavorite), "Favorite", "Make this a favorite?"));
            }
            // The prompt is prefilled with the current title, so the user edits the existing
            // value.
            actions.Add(new GetStringAction("Change Title", "", new InvokeServiceParamMethod<string>(this.ChangeTitle), "Movie Title", "New Title", this.DVD_Title) { OkActionName = "CHANGE TITLE", CancelActionName = null });
            return actions.ToArray();
        }

        /// <summary>
        /// Overwrites the title with the user's answer and saves the whole entity through a new ORM
        /// instance.
        /// </summary>
        private void ChangeTitle(AbstractUserContext usercontext, string entityid, string answer)
        {
            this.DVD_Title = answer;
            ORM<MovieData> orm = new ORM<MovieData>();
            orm.Store(this);
        }
        /// <summary>
        /// Sets Favorite and saves at once, so the Make Favorite action is no longer offered for
        /// this row.
        /// </summary>
        private void MakeFavorite(AbstractUserContext usercontext, string entityid)
        {
            this.Favorite = true;
            ORM<MovieData> orm = new ORM<MovieData>();
            orm.Store(this);
        }
    }
    [Writable]
	[AutoRegisterReportElement(DataSourceRegistrationName, "Infrastructure")]
    public class MovieDataSource : BaseORMReportSource<MovieData>
    {
        public const string DataSourceRegistrationName = "Movie Data Source";
        public MovieDataSource()
            : base()
        {
			base.ExposeActions = true;
        }
    }
    /// <summary>
    /// Seeds the movie table once, when it is empty, from a pipe-separated file read line by line.
    /// </summary>
    public class MovieDataSourceInitializer : IInitializable
    {
        static Log log = new Log("MovieDataSourceInitializer");
        public void Initialize()
        {
            List<MovieData> movies = new List<MovieData>();
            ORM<MovieData> orm = new ORM<MovieData>();
            // Rows load only into an empty table, so running this again does not insert the same
            // movies twice.
            if (orm.GetCount() == 0)
            {
                // The path is relative, so it resolves against the process's current directory; if
                // the file is missing, nothing is loaded and nothing is logged.
                var filename = Path.Combine("Modules", "Decisions.UnitTests", "Resources", "movies.psv");
                int i = 0;
                if (File.Exists(filename))
                {
                    using (StreamReader reader = new StreamReader(File.Open(filename, FileMode.Open, FileAccess.Read)))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Each line needs at least 16 fields in this fixed order, or indexing
                            // past the end throws.
                            var values = line.Split('|');
                            MovieData movie = new MovieData();
                            movie.DVD_Title = values[0];
                            movie.Studio = values[1];
                            movie.Released = values[2];
                            movie.Status = values[3];
                            movie.Sound = values[4];
                            movie.Versions = values[5];
                            // Invariant culture makes "12.99" parse the same on every machine,
                            // whatever its regional settings.
                            movie.Price = Decimal.Parse(values[6], System.Globalization.CultureInfo.InvariantCulture);
                            movie.Rating = values[7];
                            movie.Year = values[8];
                            movie.Genre = values[9];
                            movie.Aspect = values[10];
                            movie.UPC = values[11];
                            DateTime releaseDate = DateTime.MinValue;

                            // The expected form is like "3/7/2004 09:15:00 PM" (12-hour clock with
                            // an AM/PM marker); if parsing fails, the out value is
                            // DateTime.MinValue.
                            DateTime.TryParseExact(values[12], "M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out releaseDate);
                            movie.DVD_ReleaseDate = releaseDate;
                            movie.ID = values[13];
                            movie.Timestamp = values[14];
                            // Boolean.Parse accepts only true or false in any letter case and
                            // throws on anything else, such as 1 or yes.
                            movie.Favorite = Boolean.Parse(values[15]);
                            movies.Add(movie);
                            i++;
                            // Sends every 2000 parsed rows as one batch and clears the list, which
                            // bounds memory; for example, 4500 lines give batches of 2000, 2000
                            // and then 500.
                            if (i % 2000 == 0)
                            {
                                log.Debug(string.Format("Inserting movies into the demo database: {0}", i));
                                orm.BatchInsert(movies.ToArray());
                                movies.Clear();
                            }
                        }
                    }
                    // Inserts the remainder left after the last full batch of 2000.
                    if (movies.Count > 0)
                    {
                        orm.BatchInsert(movies.ToArray());
                    }
                }
            }
            else
            {
                log.Debug("Movie data exists, so no need to populate the dvd titles table.");
            }
        }
    }
}
