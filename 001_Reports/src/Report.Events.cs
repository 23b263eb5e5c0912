/*
 * Keeps running totals for a Stimulsoft report and shows them once each group or band ends. Each
 * pair of header handlers works in one order: BeginRender resets a set of aggregate services with
 * Init and empties their text components, the data-band Rendering handlers then feed every
 * aggregate the current Comandas row through CalcItem, and EndRender gives each text a StiGetValue
 * delegate over its matching _GetValue_End method. The aggregates are the state these handlers
 * share, and one Rendering handler often feeds the totals of several nested groups at once.
 * Renaming a component means changing its Init, CalcItem and SetText lines together.
 */
#region Using directives
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
#endregion

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
		#region Handlers

            /// <summary>
            /// Gives Text52 to Text57 their end-of-group text when the GHCategoria header finishes.
            /// The aggregates behind them get their values in DBResumo__Rendering: Text52 and
            /// Text53 count distinct CODCLI and CODCOMANDA, Text54 and Text55 sum FEM and MASC, and
            /// Text56 and Text57 each combine three aggregates. SetText receives a delegate, not a
            /// string, so the text comes from calling Text52_GetValue_End and its siblings. That
            /// call can happen after this handler has returned. No Init for these aggregates runs
            /// in this handler, so their totals keep growing across every row DBResumo renders
            /// until something resets them.
            /// </summary>
            public void GHCategoria__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text52).SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text53).SetText(new Stimulsoft.Report.Components.StiGetValue(Text53_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text54).SetText(new Stimulsoft.Report.Components.StiGetValue(Text54_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text55).SetText(new Stimulsoft.Report.Components.StiGetValue(Text55_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text56).SetText(new Stimulsoft.Report.Components.StiGetValue(Text56_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text57).SetText(new Stimulsoft.Report.Components.StiGetValue(Text57_GetValue_End));
        }

            /// <summary>
            /// Resets the GHEvento group totals before a new group starts, so each group counts
            /// only its own rows. Without these Init calls, a second group would start from the
            /// first group's totals: a group with one distinct CODCLI after a group with two would
            /// show three. Each Init is followed by clearing the text component, so the group does
            /// not show the previous group's figure before EndRender sets a new one. Text44 and
            /// Text45 each have three aggregates, with suffixes 2, 3 and 4. Every reset is followed
            /// by clearing the same text again, which leaves that text empty.
            /// </summary>
            public void GHEvento__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text40_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text40).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text41_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text41).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text42_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text42).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text43_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text43).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text44).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text44).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text44).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text45).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text45).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text45).TextValue = "";
        }

            /// <summary>
            /// Closes the GHEvento group by giving Text40 to Text45 delegates over their
            /// _GetValue_End methods. This must run after DBResumo__Rendering has fed every row of
            /// the group, or the delegates see partial totals. Text44 and Text45 read three
            /// aggregates each, fed in DBResumo__Rendering. For Text44 these are a distinct count
            /// of CODCOMANDA, a sum of FEM and a second distinct count of CODCOMANDA. Text45 uses
            /// the same pattern with MASC. How the three are combined into one value is decided
            /// inside Text44_GetValue_End and Text45_GetValue_End, not here.
            /// </summary>
            public void GHEvento__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text40).SetText(new Stimulsoft.Report.Components.StiGetValue(Text40_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text41).SetText(new Stimulsoft.Report.Components.StiGetValue(Text41_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text42).SetText(new Stimulsoft.Report.Components.StiGetValue(Text42_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text43).SetText(new Stimulsoft.Report.Components.StiGetValue(Text43_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text44).SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text45).SetText(new Stimulsoft.Report.Components.StiGetValue(Text45_GetValue_End));
        }

            /// <summary>
            /// Resets the GHDtMovto group totals for Text48, Text49 and Text66 to Text69 and
            /// empties their texts. The layout matches GHEvento: two distinct counts, two sums,
            /// then two texts with three aggregates each. DBResumo__Rendering feeds both sets from
            /// the same row, so GHEvento and GHDtMovto groups can be open at the same time.
            /// Resetting one set does not touch the other. If a GHDtMovto group sits inside a
            /// GHEvento group, the inner totals restart while the outer totals keep growing.
            /// </summary>
            public void GHDtMovto__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text48_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text48).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text49_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text49).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text66_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text66).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text67_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text67).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text68_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text68).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text68_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text68).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text68_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text68).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text69_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text69).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text69_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text69).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text69_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text69).TextValue = "";
        }

            /// <summary>
            /// Sets the end-of-group text for the GHDtMovto totals, using one delegate per text
            /// component. Each aggregate here was set to zero in GHDtMovto__BeginRender. CalcItem
            /// calls in DBResumo__Rendering then added the rows between the two events. For
            /// example, rows with CODCOMANDA values A, A and B and FEM values 3, 0 and 2 leave
            /// Text49's distinct count at 2 and Text66's sum at 5. Those figures reach the page
            /// only through Text49_GetValue_End and Text66_GetValue_End.
            /// </summary>
            public void GHDtMovto__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text48).SetText(new Stimulsoft.Report.Components.StiGetValue(Text48_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text49).SetText(new Stimulsoft.Report.Components.StiGetValue(Text49_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text66).SetText(new Stimulsoft.Report.Components.StiGetValue(Text66_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text67).SetText(new Stimulsoft.Report.Components.StiGetValue(Text67_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text68).SetText(new Stimulsoft.Report.Components.StiGetValue(Text68_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text69).SetText(new Stimulsoft.Report.Components.StiGetValue(Text69_GetValue_End));
        }

            /// <summary>
            /// Resets the GroupHeaderBand3 totals behind Text127, Text128 and Text130 to Text133
            /// and clears their text before the group's rows are rendered. The values are fed in
            /// DBEventos__Rendering, not DBResumo. Text129 does not appear among these totals.
            /// Text132 and Text133 again each have three aggregates, cleared one after another.
            /// </summary>
            public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text127_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text127).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text128_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text128).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text130_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text130).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text131_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text131).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text132_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text132).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text132_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text132).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text132_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text132).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text133_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text133).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text133_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text133).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text133_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text133).TextValue = "";
        }

            /// <summary>
            /// Attaches the GroupHeaderBand3 text delegates once the group's rows have passed
            /// through DBEventos__Rendering. Text127 shows the distinct CODCLI count, Text128 the
            /// distinct CODCOMANDA count, and Text130 and Text131 the FEM and MASC sums. Text132
            /// and Text133 read the FEM-based and MASC-based triples of aggregates.
            /// </summary>
            public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text127).SetText(new Stimulsoft.Report.Components.StiGetValue(Text127_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text128).SetText(new Stimulsoft.Report.Components.StiGetValue(Text128_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text130).SetText(new Stimulsoft.Report.Components.StiGetValue(Text130_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text131).SetText(new Stimulsoft.Report.Components.StiGetValue(Text131_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text132).SetText(new Stimulsoft.Report.Components.StiGetValue(Text132_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text133).SetText(new Stimulsoft.Report.Components.StiGetValue(Text133_GetValue_End));
        }

            /// <summary>
            /// Resets the GroupHeaderBand2 totals for Text135 to Text140 and empties their texts.
            /// DBEventos__Rendering also feeds these aggregates alongside the GroupHeaderBand3 set,
            /// so both groups count the same rows. Each group's totals restart only at its own
            /// BeginRender.
            /// </summary>
            public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text135_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text135).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text136_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text136).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text137_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text137).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text138_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text138).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text139_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text139).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text139_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text139).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text139_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text139).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text140_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text140).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text140_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text140).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text140_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text140).TextValue = "";
        }

            /// <summary>
            /// Writes the GroupHeaderBand2 totals by giving Text135 to Text140 their _GetValue_End
            /// delegates. The values reflect every DBEventos row rendered since
            /// GroupHeaderBand2__BeginRender. For instance, if that band rendered four rows for two
            /// distinct CODCLI values, Text135's aggregate holds 2 when its delegate is read.
            /// </summary>
            public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text135).SetText(new Stimulsoft.Report.Components.StiGetValue(Text135_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text136).SetText(new Stimulsoft.Report.Components.StiGetValue(Text136_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text137).SetText(new Stimulsoft.Report.Components.StiGetValue(Text137_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text138).SetText(new Stimulsoft.Report.Components.StiGetValue(Text138_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text139).SetText(new Stimulsoft.Report.Components.StiGetValue(Text139_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text140).SetText(new Stimulsoft.Report.Components.StiGetValue(Text140_GetValue_End));
        }

            /// <summary>
            /// Resets the GroupHeaderBand1 totals for Text88 to Text93 and clears their text. These
            /// aggregates get their rows from DBPeriodo__Rendering. The four single aggregates are
            /// distinct counts of CODCLI and CODCOMANDA and sums of FEM and MASC. Text92 and Text93
            /// use the three-aggregate pattern.
            /// </summary>
            public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text88_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text88).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text89_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text89).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text90_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text90).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text91_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text91).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text92_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text92).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text92_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text92).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text92_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text92).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text93_CountDistinct2).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text93).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text93_Sum3).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text93).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text93_CountDistinct4).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text93).TextValue = "";
        }

            /// <summary>
            /// Attaches the GroupHeaderBand1 text delegates for Text88 to Text93 after the group's
            /// DBPeriodo rows have been fed in. Each SetText replaces the text's value source with
            /// a delegate. The value shown therefore comes from Text88_GetValue_End and its
            /// siblings at the point the engine calls them, not at this line.
            /// </summary>
            public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text88).SetText(new Stimulsoft.Report.Components.StiGetValue(Text88_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text89).SetText(new Stimulsoft.Report.Components.StiGetValue(Text89_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text90).SetText(new Stimulsoft.Report.Components.StiGetValue(Text90_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text91).SetText(new Stimulsoft.Report.Components.StiGetValue(Text91_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text92).SetText(new Stimulsoft.Report.Components.StiGetValue(Text92_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text93).SetText(new Stimulsoft.Report.Components.StiGetValue(Text93_GetValue_End));
        }

            /// <summary>
            /// Resets the four totals that belong to the DBPeriodo band itself: distinct CODCLI,
            /// distinct CODCOMANDA, sum of FEM and sum of MASC. DBPeriodo__Rendering feeds them
            /// together with the GroupHeaderBand1 set. Each run of the band therefore starts Text98
            /// to Text101 at zero, while the GroupHeaderBand1 totals keep growing across runs until
            /// their own header resets them.
            /// </summary>
            public void DBPeriodo__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text98_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text98).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text99_CountDistinct).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text99).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text100_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text100).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text101_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text101).TextValue = "";
        }

            /// <summary>
            /// Shows the DBPeriodo band's totals through the Text98 to Text101 delegates once the
            /// band ends. Unlike the group handlers, this set has no three-aggregate texts. An
            /// empty run of the band leaves every aggregate in the state Init gave it.
            /// </summary>
            public void DBPeriodo__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text98).SetText(new Stimulsoft.Report.Components.StiGetValue(Text98_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text99).SetText(new Stimulsoft.Report.Components.StiGetValue(Text99_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text100).SetText(new Stimulsoft.Report.Components.StiGetValue(Text100_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text101).SetText(new Stimulsoft.Report.Components.StiGetValue(Text101_GetValue_End));
        }

            /// <summary>
            /// Feeds each DBClientes row into four aggregates: distinct counts of CODCLI and
            /// CODCOMANDA, and sums of FEM and MASC. The values are read from the Comandas row
            /// current at render time. The same CODCLI seen twice adds one to Text21's count, not
            /// two. No Init or SetText for Text21, Text22, Text25 or Text36 is made in this
            /// handler, so they build up over every DBClientes row until something else resets or
            /// reads them.
            /// </summary>
            public void DBClientes__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text21_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text22_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text25_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text36_Sum).CalcItem(Comandas.MASC);
        }

            /// <summary>
            /// Feeds the current Comandas row into the GHCategoria, GHEvento and GHDtMovto totals,
            /// with the three sets in that order. Each set gets the same columns in the same
            /// pattern. CODCLI goes to the first distinct count, CODCOMANDA to the second, and FEM
            /// and MASC to the two sums. The first three-aggregate text gets CODCOMANDA, FEM and
            /// CODCOMANDA, and the second gets CODCOMANDA, MASC and CODCOMANDA. A new total added
            /// to any of these groups needs a CalcItem line here, or it stays at its Init value.
            /// </summary>
            public void DBResumo__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text53_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text54_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text55_Sum).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum3).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum3).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text40_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text41_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text42_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text43_Sum).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum3).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_Sum3).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text48_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text49_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text66_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text67_Sum).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text68_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text68_Sum3).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text68_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text69_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text69_Sum3).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text69_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
        }

            /// <summary>
            /// Feeds the current Comandas row into the GroupHeaderBand3 and GroupHeaderBand2
            /// totals, following the same column pattern as DBResumo__Rendering. Both sets see
            /// every DBEventos row. Their totals differ only by where each header's BeginRender
            /// last reset them. The two CODCOMANDA distinct counts in each triple are separate
            /// aggregates, so each one keeps its own set of codes already seen.
            /// </summary>
            public void DBEventos__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text127_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text128_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text130_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text131_Sum).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text132_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text132_Sum3).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text132_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text133_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text133_Sum3).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text133_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text135_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text136_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text137_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text138_Sum).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text139_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text139_Sum3).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text139_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text140_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text140_Sum3).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text140_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
        }

            /// <summary>
            /// Feeds the current Comandas row into the GroupHeaderBand1 totals and the four
            /// DBPeriodo band totals. The GroupHeaderBand1 set takes the full ten-aggregate
            /// pattern, and Text98 to Text101 take only CODCLI, CODCOMANDA, FEM and MASC. A row
            /// with FEM 1 and MASC 0 adds 1 to Text90, Text100 and Text92_Sum3, and adds nothing to
            /// the MASC sums.
            /// </summary>
            public void DBPeriodo__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text88_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text89_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text90_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text91_Sum).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text92_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text92_Sum3).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text92_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text93_CountDistinct2).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text93_Sum3).CalcItem(Comandas.MASC);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text93_CountDistinct4).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text98_CountDistinct).CalcItem(Comandas.CODCLI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text99_CountDistinct).CalcItem(Comandas.CODCOMANDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text100_Sum).CalcItem(Comandas.FEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text101_Sum).CalcItem(Comandas.MASC);
        }

            /// <summary>
            /// Gives Text6, Text94, Text123 and Text106 delegates over their _GetValue_End methods
            /// when the ReportWordsToEnd component finishes rendering. No aggregate is reset or fed
            /// for these four texts in the handlers above, so their values depend only on what
            /// those _GetValue_End methods compute.
            /// </summary>
            public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text94).SetText(new Stimulsoft.Report.Components.StiGetValue(Text94_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text123).SetText(new Stimulsoft.Report.Components.StiGetValue(Text123_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text106).SetText(new Stimulsoft.Report.Components.StiGetValue(Text106_GetValue_End));
        }

        #endregion Handlers
    }
}
