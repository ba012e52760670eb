/*
 * xUnit tests that drive the Automatas Windows Forms window in-process, finding its controls by
 * name and clicking them as a user would. Each test gets a freshly shown form from the
 * constructor, and Dispose releases it afterwards. RunTournament ticks a state selector, clicks
 * BtnCheck, then polls the status box while pumping the message queue until it reads "ok". The
 * last test calls CombatirAutomatas directly on hand-built automata.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Automatas_4E_5E.Tests
{
    public class AutomatasTests : IDisposable
    {
        private readonly Automatas form;

        public AutomatasTests()
        {
            // Installed before the form exists, so continuations captured by the form's code are
            // posted to this thread's queue, where RunTournament's DoEvents loop runs them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = new Automatas();
            // Showing the form matters because a child's Visible only reads true when its parent
            // is visible, as the GrpSelects check needs.
            form.Show();
        }

        public void Dispose()
        {
            // xUnit builds a new instance per test, so disposing here keeps forms from leaking
            // between tests.
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws an
            // index error, and a wrong type throws a cast error.
            return (T)form.Controls.Find(name, true)[0];
        }

        private bool InFront(string name, string other)
        {
            // A lower child index is nearer the front of the z-order; both names must be direct
            // children of the form, or GetChildIndex throws.
            return form.Controls.GetChildIndex(Find<Control>(name)) < form.Controls.GetChildIndex(Find<Control>(other));
        }

        private void RunTournament(string selector)
        {
            // Must precede the click, since BtnCheck stays disabled until some selector is
            // checked.
            Find<CheckBox>(selector).Checked = true;
            Find<Button>("BtnCheck").PerformClick();
            var status = Find<TextBox>("StatusAutomatas");
            var watch = Stopwatch.StartNew();
            while (status.Text != "ok")
            {
                // Asserting inside the loop makes a stalled run fail after two minutes instead of
                // hanging the test runner.
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(2), "the tournament did not finish");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void StartShowsTheTeamScreen()
        {
            // The team screen starts in front of the main panel.
            Assert.True(InFront("GrpStart", "panel2"));
            Assert.Equal("Problema del Prisionero", Find<Label>("label8").Text);
            Assert.Equal("- Torres Vega Mario Andrés", Find<Label>("label7").Text);
            Assert.Equal("- Navarro Ríos Diego Armando", Find<Label>("label9").Text);
            Assert.Equal("- Ortiz Luna Pablo", Find<Label>("label10").Text);
            Assert.Equal("- Ramírez Soto Luis Alberto", Find<Label>("label11").Text);
        }

        [Fact]
        public void ButtonsSwitchBetweenTeamAndMainPanel()
        {
            Find<Button>("button1").PerformClick();
            Assert.True(InFront("panel2", "GrpStart"));

            Find<Button>("button2").PerformClick();
            Assert.True(InFront("GrpStart", "panel2"));
        }

        [Fact]
        public void SelectorsAreExclusiveAndGuardAceptar()
        {
            // The checkboxes behave like radio buttons: checking one clears the rest, and BtnCheck
            // is enabled only while one is checked.
            Assert.False(Find<Button>("BtnCheck").Enabled);

            Find<CheckBox>("Sel2E").Checked = true;
            Assert.True(Find<Button>("BtnCheck").Enabled);

            Find<CheckBox>("Sel4E").Checked = true;
            Assert.False(Find<CheckBox>("Sel2E").Checked);
            Assert.False(Find<CheckBox>("Sel3E").Checked);
            Assert.False(Find<CheckBox>("Sel5E").Checked);
            Assert.True(Find<Button>("BtnCheck").Enabled);

            Find<CheckBox>("Sel4E").Checked = false;
            Assert.False(Find<Button>("BtnCheck").Enabled);
        }

        [Fact]
        public void AceptarRunsTheTournamentForTheChosenStates()
        {
            Find<Button>("button1").PerformClick();
            var grid = Find<DataGridView>("DataTop10");

            RunTournament("Sel2E");
            // TxtTheBest shows five state slots separated by " | ", with unused slots empty; Sel2E
            // fills two.
            Assert.Equal("22", Find<TextBox>("TxtNumAutomatas").Text);
            Assert.Equal("1, 1, 0 | 0, 1, 1 |  |  | ", Find<TextBox>("TxtTheBest").Text);
            Assert.Equal("58", Find<TextBox>("TxtTheBestPoints").Text);
            Assert.Equal(10, grid.Rows.Count);
            // Grid columns for states beyond the chosen count are hidden.
            Assert.False(grid.Columns["E3"].Visible);
            Assert.False(grid.Columns["E4"].Visible);
            Assert.False(grid.Columns["E5"].Visible);
            Assert.True(Find<GroupBox>("GrpSelects").Visible);

            RunTournament("Sel3E");
            Assert.Equal("956", Find<TextBox>("TxtNumAutomatas").Text);
            Assert.Equal("1, 1, 0 | 1, 2, 1 | 0, 2, 2 |  | ", Find<TextBox>("TxtTheBest").Text);
            Assert.Equal("3051", Find<TextBox>("TxtTheBestPoints").Text);
            Assert.True(grid.Columns["E3"].Visible);
            Assert.False(grid.Columns["E4"].Visible);
        }

        [Fact]
        public void CombatirAutomatasScoresOneCycleOfThePayoffs()
        {
            var callar = new Automatas.AutomataCombate { Estados = new List<int> { 0, 0, 0, 0, 0, 0 } };
            var delatar = new Automatas.AutomataCombate { Estados = new List<int> { 1, 0, 0, 0, 0, 0 } };

            // Swapping the arguments swaps the score tuple, e.g. (8, 0) becomes (0, 8).
            Assert.Equal(Tuple.Create(5, 5), form.CombatirAutomatas(callar, callar));
            Assert.Equal(Tuple.Create(1, 1), form.CombatirAutomatas(delatar, delatar));
            Assert.Equal(Tuple.Create(8, 0), form.CombatirAutomatas(delatar, callar));
            Assert.Equal(Tuple.Create(0, 8), form.CombatirAutomatas(callar, delatar));

            var alterna = new Automatas.AutomataCombate { Estados = new List<int> { 0, 1, 1, 1, 0, 0 } };
            // The two Estados lists differ in length, six and nine entries, and can still be
            // scored against each other.
            var ronda = new Automatas.AutomataCombate { Estados = new List<int> { 0, 1, 1, 0, 2, 2, 1, 0, 0 } };
            Assert.Equal(Tuple.Create(27, 19), form.CombatirAutomatas(alterna, ronda));
        }
    }
}
