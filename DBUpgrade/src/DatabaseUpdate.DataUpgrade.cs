/*
 * Upgrades the data database step by step. It reads the stored version from SystemVerzija. For
 * each number from there up to EXE_VERSION, it runs the scripts that DataStepQueries yields for
 * that number, then writes the advanced number back. One command object carries every statement.
 * The db_version field holds the step in progress, and the error text reports the failing step.
 * DataStepQueries is a lazy iterator: besides the mapped V-class script, it adds extra statements
 * before or after it for step 330, step 19 and the last step.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DBUpgrade.ZalnotecDataQueries;

namespace DBUpgrade
{
    partial class DatabaseUpdate
    {
        /// <summary>
        /// Brings the data database up to EXE_VERSION: step 0 inserts the version row, step n runs the
        /// script of class V{n+1} in ZalnotecDataQueries, the same numbering the other databases'
        /// scripts follow. A number with no class, or an empty script, only advances the stored version.
        /// </summary>
        private bool RunDatabaseDataUpgrade(SqlConnection sqlConn, out string error)
        {
            // error stays empty on success, so the caller can show it without a null check.
            error = "";

            try
            {
                // The using on sqlConn disposes the caller's connection when the block ends,
                // whether it succeeds or throws, so the connection cannot be reused afterwards.
                using (sqlConn)
                using (var myCommand = new SqlCommand("USE " + QuoteDatabaseName(databaseName) + " SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija' ", sqlConn))
                {
                    // SqlConnection.Open throws on a connection that is already open, and that
                    // exception is reported through the catch below like a failed step.
                    myCommand.Connection.Open();
                    // CommandTimeout is in seconds, so 150000 is about 41.7 hours. It is set once
                    // and holds for every script and version update, because the same command is
                    // reused.
                    myCommand.CommandTimeout = 150000;

                    // A missing row or a NULL value becomes 0, so a new database starts at the insert
                    // step, as the e-invoice and document databases do.
                    db_version = DBHelper.ConvertDBValueToInt32(myCommand.ExecuteScalar(), 0);
                    // The stored version is the number of the next step to run. When it already
                    // equals or exceeds EXE_VERSION, the loop does not run and the method returns
                    // true.
                    while (db_version < EXE_VERSION)
                    {
                        // Scripts are produced one at a time as the loop advances. A failure in
                        // one script stops the rest of that step before the version is advanced.
                        foreach (string query in DataStepQueries(db_version))
                        {
                            // The iterator yields "" for numbers with no class. ExecuteNonQuery
                            // throws on an empty CommandText, so such entries are skipped, not
                            // run.
                            if (!string.IsNullOrWhiteSpace(query))
                            {
                                myCommand.CommandText = query;
                                // Each script runs as its own batch with no surrounding
                                // transaction. If a later script of a step fails, the earlier ones
                                // stay applied, and the next run repeats the whole step from its
                                // first script.
                                myCommand.ExecuteNonQuery();
                            }
                        }

                        // The version advances only after every script of the step has returned.
                        db_version++;
                        myCommand.CommandText = "UPDATE SystemVerzija SET DatabaseVersion = @version WHERE ID = 'verzija' ";
                        // The command is reused on every pass, so the parameter from the previous
                        // update is removed before @version is added again.
                        myCommand.Parameters.Clear();
                        // The value is passed as a string, and SQL Server converts it to the type
                        // of DatabaseVersion.
                        myCommand.Parameters.AddWithValue("@version", db_version.ToString());
                        myCommand.ExecuteNonQuery();
                        // Clearing again leaves no parameter attached when the next step's scripts
                        // run on this command.
                        myCommand.Parameters.Clear();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // db_version + 1 names the version the failed step would have produced. For
                // example, an exception in V57.query (step 56) reports "57 , <short date>",
                // followed by the message.
                error = (db_version + 1) + " , " + DateTime.Now.ToShortDateString() + "\n\n" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The scripts of step db_version, in the order they run.
        /// </summary>
        internal static IEnumerable<string> DataStepQueries(int db_version)
        {
            // At step 330 three statements may run in order: ModelColumns.V331Columns, then
            // V331.query, and ModelColumns.query if 330 is also the last step.
            if (db_version == 330)
                yield return ModelColumns.V331Columns;
            // Step n maps to class V(n+1); for example, step 56 yields V57.query. Step 19 uses
            // V20_21. Unlisted numbers, such as 2 to 4 or 21 to 55, fall to "", and the caller
            // skips that, so the step only advances the version.
            yield return db_version switch
            {
                0 => "INSERT INTO [dbo].[SystemVerzija] (ID, DatabaseVersion) VALUES ('verzija', 1)",
                1 => V2.query,
                5 => V6.query,
                6 => V7.query,
                7 => V8.query,
                8 => V9.query,
                9 => V10.query,
                10 => V11.query,
                11 => V12.query,
                12 => V13.query,
                13 => V14.query,
                14 => V15.query,
                15 => V16.query,
                16 => V17.query,
                17 => V18.query,
                18 => V19.query,
                19 => V20_21.query,
                20 => V21.query,
                56 => V57.query,
                57 => V58.query,
                58 => V59.query,
                59 => V60.query,
                60 => V61.query,
                61 => V62.query,
                62 => V63.query,
                63 => V64.query,
                64 => V65.query,
                65 => V66.query,
                66 => V67.query,
                67 => V68.query,
                68 => V69.query,
                69 => V70.query,
                70 => V71.query,
                71 => V72.query,
                72 => V73.query,
                73 => V74.query,
                74 => V75.query,
                75 => V76.query,
                76 => V77.query,
                77 => V78.query,
                78 => V79.query,
                79 => V80.query,
                80 => V81.query,
                81 => V82.query,
                82 => V83.query,
                83 => V84.query,
                84 => V85.query,
                85 => V86.query,
                86 => V87.query,
                87 => V88.query,
                88 => V89.query,
                89 => V90.query,
                90 => V91.query,
                91 => V92.query,
                // V93 adds V89's Protokol columns again and V98 the column V369 adds, so each would stop
                // the upgrade of every database. So steps 92 and 97 only advance the version.
                93 => V94.query,
                94 => V95.query,
                95 => V96.query,
                96 => V97.query,
                98 => V99.query,
                99 => V100.query,
                100 => V101.query,
                101 => V102.query,
                144 => V145.query,
                146 => V147.query,
                147 => V148.query,
                148 => V149.query,
                149 => V150.query,
                150 => V151.query,
                151 => V152.query,
                152 => V153.query,
                153 => V154.query,
                154 => V155.query,
                155 => V156.query,
                156 => V157.query,
                157 => V158.query,
                158 => V159.query,
                159 => V160.query,
                161 => V162.query,
                163 => V164.query,
                164 => V165.query,
                165 => V166.query,
                166 => V167.query,
                167 => V168.query,
                168 => V169.query,
                169 => V170.query,
                170 => V171.query,
                171 => V172.query,
                172 => V173.query,
                173 => V174.query,
                174 => V175.query,
                175 => V176.query,
                176 => V177.query,
                177 => V178.query,
                178 => V179.query,
                179 => V180.query,
                180 => V181.query,
                181 => V182.query,
                182 => V183.query,
                183 => V184.query,
                185 => V186.query,
                186 => V187.query,
                187 => V188.query,
                188 => V189.query,
                189 => V190.query,
                190 => V191.query,
                191 => V192.query,
                192 => V193.query,
                193 => V194.query,
                194 => V195.query,
                195 => V196.query,
                196 => V197.query,
                250 => V251.query,
                251 => V252.query,
                252 => V253.query,
                253 => V254.query,
                254 => V255.query,
                255 => V256.query,
                256 => V257.query,
                257 => V258.query,
                258 => V259.query,
                259 => V260.query,
                260 => V261.query,
                281 => V282.query,
                282 => V283.query,
                283 => V284.query,
                285 => V286.query,
                286 => V287.query,
                287 => V288.query,
                288 => V289.query,
                289 => V290.query,
                290 => V291.query,
                291 => V292.query,
                292 => V293.query,
                293 => V294.query,
                295 => V296.query,
                296 => V297.query,
                297 => V298.query,
                298 => V299.query,
                299 => V300.query,
                302 => V303.query,
                303 => V304.query,
                330 => V331.query,
                331 => V332.query,
                332 => V333.query,
                343 => V344.query,
                344 => V345.query,
                345 => V346.query,
                346 => V347.query,
                347 => V348.query,
                348 => V349.query,
                349 => V350.query,
                350 => V351.query,
                351 => V352.query,
                352 => V353.query,
                364 => V365.query,
                365 => V366.query,
                366 => V367.query,
                367 => V368.query,
                368 => V369.query,
                369 => V370.query,
                370 => V371.query,
                371 => V372.query,
                372 => V373.query,
                373 => V374.query,
                374 => V375.query,
                375 => V376.query,
                376 => V377.query,
                377 => V378.query,
                378 => V379.query,
                379 => V380.query,
                380 => V381.query,
                381 => V382.query,
                382 => V383.query,
                383 => V384.query,
                384 => V385.query,
                385 => V386.query,
                386 => V387.query,
                387 => V388.query,
                388 => V389.query,
                389 => V390.query,
                _ => ""
            };
            // V20_21 carries the step's second statement apart.
            if (db_version == 19)
                yield return V20_21.query2;
            // The last step closes with the data model's columns that no step adds.
            if (db_version == DatabaseActiveVersions.ZalnotecDataDatabaseVersion - 1)
                yield return ModelColumns.query;
        }
    }
}
