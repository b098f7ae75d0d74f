/*
 * Configures how CsvHelper writes a DatevFormatBuchungsstapel row. AutoMap first creates one
 * member map per property. Each later Map call finds the existing member map for its property and
 * only changes its converter, so the column order AutoMap set is kept. Converters are assigned by
 * property type in loops, and then single properties get date or string-value converters. Because
 * the last assignment wins, these explicit lines override whatever the loops chose.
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
    internal class DatevFormatBuchungsstapelMap : ClassMap<DatevFormatBuchungsstapel> {
        public DatevFormatBuchungsstapelMap() {
            // This must run before the Map calls below, because they adjust the member maps
            // AutoMap creates.
            AutoMap(CultureInfo.CurrentCulture);

            MapAllNumericPropertiesForBuchungsstapel();
            MapAllEnumPropertiesForBuchungsstapel();
            MapAllBooleanPropertiesForBuchungsstapel();

            // Belegdatum and KostDatum keep only day and month (ddMM), Veranlagungsjahr keeps only
            // the year, and the other dates keep day, month and year (ddMMyyyy).
            Map(buchungsstapel => buchungsstapel.Belegdatum).TypeConverter<DatevDayMonthDateTimeConverter>();
            Map(buchungsstapel => buchungsstapel.ZugeordneteFaelligkeit).TypeConverter<DatevDayMonthYearDateTimeConverter>();
            Map(buchungsstapel => buchungsstapel.Veranlagungsjahr).TypeConverter<DatevOnlyYearDateTimeConverter>();
            Map(buchungsstapel => buchungsstapel.Fälligkeit).TypeConverter<DatevDayMonthYearDateTimeConverter>();

            Map(buchungsstapel => buchungsstapel.KostDatum).TypeConverter<DatevDayMonthDateTimeConverter>();
            Map(buchungsstapel => buchungsstapel.PostensperreBis).TypeConverter<DatevDayMonthYearDateTimeConverter>();
            Map(buchungsstapel => buchungsstapel.Leistungsdatum).TypeConverter<DatevDayMonthYearDateTimeConverter>();
            Map(buchungsstapel => buchungsstapel.DatumZuordnungSteuerperiode).TypeConverter<DatevDayMonthYearDateTimeConverter>();

            // Set after the type-based loops so that it replaces the converter they gave this
            // property; the StringValueAttribute text of the member is written instead of a
            // number.
            Map(buchungsstapel => buchungsstapel.SollHabenKennzeichen).TypeConverter<DatevEnumStringValueConverter>();
        }

        /// <summary>
        ///     Maps for all numeric (int) types the proper <see cref="DatevNumericConverter" />.
        /// </summary>
        private void MapAllNumericPropertiesForBuchungsstapel() {
            // The filter matches only properties whose type is exactly int or decimal; int? and
            // decimal? are not assignable to them and keep AutoMap's converter.
            foreach (var property in typeof(DatevFormatBuchungsstapel).GetProperties()
                         .Where(info => typeof(int).IsAssignableFrom(info.PropertyType) ||
                                        typeof(decimal).IsAssignableFrom(info.PropertyType))) {
                if (property.PropertyType == typeof(decimal)) {
                    // ParseLambda builds the accessor row => row.Property from the property name
                    // with decimal as the result type. Casting it to the typed expression lets Map
                    // locate that property's existing member map.
                    var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatBuchungsstapel), typeof(decimal), property.Name);
                    Map((Expression<Func<DatevFormatBuchungsstapel, decimal>>) lambdaExp).TypeConverter<DatevNumericConverter>();
                }
                else {
                    var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatBuchungsstapel), typeof(int), property.Name);
                    Map((Expression<Func<DatevFormatBuchungsstapel, int>>) lambdaExp).TypeConverter<DatevNumericConverter>();
                }
            }
        }

        /// <summary>
        ///     Maps for all Enum (Enumeration) types the proper <see cref="DatevEnumConverter" />.
        /// </summary>
        private void MapAllEnumPropertiesForBuchungsstapel() {
            foreach (var property in typeof(DatevFormatBuchungsstapel).GetProperties()
                         .Where(info => typeof(System.Enum).IsAssignableFrom(info.PropertyType))) {
                // Every enum property's accessor is parsed with SollHabenKennzeichen as its result
                // type.
                var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatBuchungsstapel), typeof(SollHabenKennzeichen), property.Name);
                Map((Expression<Func<DatevFormatBuchungsstapel, SollHabenKennzeichen>>) lambdaExp).TypeConverter<DatevEnumConverter>();
            }
        }

        /// <summary>
        ///     Maps for all Boolean types the proper <see cref="DatevBooleanConverter" />.
        /// </summary>
        private void MapAllBooleanPropertiesForBuchungsstapel() {
            foreach (var property in typeof(DatevFormatBuchungsstapel).GetProperties()
                         .Where(info => typeof(bool).IsAssignableFrom(info.PropertyType) ||
                                        typeof(bool?).IsAssignableFrom(info.PropertyType))) {
                // The accessor is typed as object so that one lambda shape serves both bool and
                // bool? properties, which are then written as 1, 0 or empty.
                var lambdaExp = DynamicExpressionParser.ParseLambda(typeof(DatevFormatBuchungsstapel), typeof(object), property.Name);
                Map((Expression<Func<DatevFormatBuchungsstapel, object>>) lambdaExp).TypeConverter<DatevBooleanConverter>();
            }
        }
    }
}
