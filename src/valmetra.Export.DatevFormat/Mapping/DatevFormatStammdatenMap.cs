/*
 * Configures how CsvHelper writes a DatevFormatStammdaten row. AutoMap creates the member maps
 * first. Loops then attach converters by property type for int and decimal, enum, boolean and date
 * properties, and the explicit lines at the end override or exclude single properties. Map calls
 * adjust existing member maps, so the column order stays as AutoMap created it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Reflection;
using CsvHelper.Configuration;
using valmetra.Export.DatevFormat.Converter;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Format;

namespace valmetra.Export.DatevFormat.Mapping {
    internal class DatevFormatStammdatenMap : ClassMap<DatevFormatStammdaten> {
        public DatevFormatStammdatenMap() {
            // This must run before the loops, which look up the member maps it creates.
            AutoMap(CultureInfo.CurrentCulture);

            MapAllNumericPropertiesForStammdaten();
            MapAllEnumPropertiesForStammdaten();
            MapAllBooleanPropertiesForStammdaten();
            MapAllDateTimePropertiesForStammdaten();

            // Runs after the loops, so this converter replaces any converter they set for
            // Adressart.
            Map(stammdaten => stammdaten.Adressart).TypeConverter<DatevEnumStringValueConverter>();
            // Street text is flattened to one line so that an embedded newline cannot split the
            // CSV record.
            Map(stammdaten => stammdaten.Strasse).TypeConverter<DatevStrasseStringValueConverter>();
            // Ignored members are left out both by WriteRecord and by the title line in
            // WriteColumnNamesAndRows, which keeps titles and values aligned.
            Map(stammdaten => stammdaten.AnzeigeMatchcode).Ignore();
        }
        
        private void MapAllDateTimePropertiesForStammdaten() {
            foreach (var property in typeof(DatevFormatStammdaten).GetProperties()
                         .Where(info => typeof(DateTime).IsAssignableFrom(info.PropertyType) ||
                                        typeof(DateTime?).IsAssignableFrom(info.PropertyType))) {
                // DateTime and DateTime? properties are both parsed with DateTime? as the result
                // type, and all of them are written as ddMMyyyy. Null and DateTime.MinValue give
                // an empty field.
                var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatStammdaten), typeof(DateTime?), property.Name);
                Map((Expression<Func<DatevFormatStammdaten, DateTime?>>) lambdaExp).TypeConverter<DatevDayMonthYearDateTimeConverter>();
            }
        }

        /// <summary>
        ///     Maps for all numeric (int) types the proper <see cref="DatevNumericConverter" />.
        /// </summary>
        private void MapAllNumericPropertiesForStammdaten() {
            // Only properties whose type is exactly int or decimal match; nullable versions keep
            // AutoMap's converter.
            foreach (var property in typeof(DatevFormatStammdaten).GetProperties()
                         .Where(info => typeof(int).IsAssignableFrom(info.PropertyType) ||
                                        typeof(decimal).IsAssignableFrom(info.PropertyType))) {
                if (property.PropertyType == typeof(decimal)) {
                    // The accessor row => row.Property is built from the name with decimal as its
                    // result type, so Map can find that property's member map.
                    var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatStammdaten), typeof(decimal), property.Name);
                    Map((Expression<Func<DatevFormatStammdaten, decimal>>) lambdaExp).TypeConverter<DatevNumericConverter>();
                }
                else {
                    var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatStammdaten), typeof(int), property.Name);
                    Map((Expression<Func<DatevFormatStammdaten, int>>) lambdaExp).TypeConverter<DatevNumericConverter>();
                }
            }
        }

        /// <summary>
        ///     Maps for all Enum (Enumeration) types the proper <see cref="DatevEnumConverter" />.
        /// </summary>
        private void MapAllEnumPropertiesForStammdaten() {
            foreach (var property in typeof(DatevFormatStammdaten).GetProperties()
                         .Where(info => typeof(System.Enum).IsAssignableFrom(info.PropertyType))) {
                // Of all the enum properties, only the one named Kontoauszug gets
                // DatevEnumConverter; any other keeps AutoMap's converter unless it is set
                // explicitly below.
                if (property.Name == "Kontoauszug") {
                    var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatStammdaten), typeof(Kontoauszug), property.Name);
                    Map((Expression<Func<DatevFormatStammdaten, Kontoauszug>>) lambdaExp).TypeConverter<DatevEnumConverter>();
                }
            }
        }

        /// <summary>
        ///     Maps for all Boolean types the proper <see cref="DatevBooleanConverter" />.
        /// </summary>
        private void MapAllBooleanPropertiesForStammdaten() {
            foreach (var property in typeof(DatevFormatStammdaten).GetProperties()
                         .Where(info => typeof(bool).IsAssignableFrom(info.PropertyType) ||
                                        typeof(bool?).IsAssignableFrom(info.PropertyType))) {
                // Typed as object so that one lambda shape covers both bool and bool?, and the
                // values are written as 1, 0 or empty.
                var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatStammdaten), typeof(object), property.Name);
                Map((Expression<Func<DatevFormatStammdaten, object>>) lambdaExp).TypeConverter<DatevBooleanConverter>();
            }
        }
    }
}
