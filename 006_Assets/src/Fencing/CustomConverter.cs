/*
 * Turns a set of column-name/value pairs into one AnalyticsEventParams, putting each value into
 * the typed list that matches its runtime type. LogOption carries a single pair. Both LogParams
 * overloads start from a fresh params object and pass each option to FillLogParams. FillLogParams
 * tests the types in a fixed order and stores any other type as its ToString text.
 */
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;
using S;

    namespace Fencing
{
    public class LogOption
    {
        public LogOption(string columnName, object obj)
        {
            ColumnName = columnName;
            Obj = obj;
        }

        public string ColumnName;
        public object Obj;
    }

    public class CustomConverter
    {
        public AnalyticsEventParams LogParams(List<LogOption> logsExtends)
        {
            var logParams = new AnalyticsEventParams();
            foreach (var logOption in logsExtends)
            {
                FillLogParams(ref logParams,logOption);
            }
            return logParams;
        }

        public AnalyticsEventParams LogParams(LogOption logOption)
        {
            var logParams = new AnalyticsEventParams();
            FillLogParams(ref logParams, logOption);
            return logParams;
        }

        /// <summary>
        /// Exact runtime types are matched with no conversion, so a double 2.5 or a long 7 is not
        /// caught by the float or int branch and ends up in the string fallback as "2.5" or "7".
        /// </summary>
        private void FillLogParams(ref AnalyticsEventParams logParams, LogOption logOption)
        {
            if (logOption.Obj is string)
            {
                logParams.ParamsString.Add(new ParamString
                {
                    ColumnName = logOption.ColumnName,
                    LogString = (string)logOption.Obj
                });
            }
            else if (logOption.Obj is int)
            {
                logParams.ParamsInt.Add(new ParamInt
                {
                    ColumnName = logOption.ColumnName,
                    LogInt = (int)logOption.Obj
                });
            }
            else if (logOption.Obj is TimeSpan)
            {
                // A TimeSpan is kept as its tick count, so 1.5 seconds becomes 15,000,000. The
                // DateType.Timespan tag tells it apart from DateTime values, which share the
                // ParamsDate list.
                logParams.ParamsDate.Add(new ParamDate
                {
                    ColumnName = logOption.ColumnName,
                    LogDate = ((TimeSpan)logOption.Obj).Ticks,
                    Type = DateType.Timespan
                });
            }
            else if (logOption.Obj is float)
            {
                logParams.ParamsFloat.Add(new ParamFloat
                {
                    ColumnName = logOption.ColumnName,
                    LogFloat = (float)logOption.Obj
                });
            }
            else if (logOption.Obj is DateTime)
            {
                DateTime date = (DateTime)logOption.Obj;
                // ToBinary packs the ticks together with the DateTimeKind, so the Utc or Local
                // kind survives the long encoding, unlike the raw Ticks used for TimeSpan.
                logParams.ParamsDate.Add(new ParamDate
                {
                    ColumnName = logOption.ColumnName,
                    LogDate = date.ToBinary(),
                    Type = DateType.DateTime
                });
            }
            else if (logOption.Obj is bool)
            {
                logParams.ParamsBool.Add(new ParamBool
                {
                    ColumnName = logOption.ColumnName,
                    LogBool = (bool)logOption.Obj
                });
            }
            else
            {
                // Every type not matched above, such as an enum, double or long, is stored as text
                // in the string list.
                logParams.ParamsString.Add(new ParamString
                {
                    ColumnName = logOption.ColumnName,
                    LogString = logOption.Obj.ToString()
                });
            }
        }
    }
}
