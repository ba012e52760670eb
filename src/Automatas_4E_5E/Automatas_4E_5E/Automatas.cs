/*
 * Searches by brute force for small two-symbol Moore-style automata that score best in a repeated
 * two-player game, and shows the ten with the lowest totals in DataTop10. BtnCheck_Click sets the
 * state count and the batch size in limiteGlobal, fills the shared test strings in combinaciones,
 * and starts DepurarAutomatas on a BackgroundWorker. GenAutomatas streams numbered candidates in
 * batches through the shared automatasGlobales list, using indiceLoteActual as the batch cursor. A
 * chain of BloqueDepuration levels, each handing off to the next, keeps only candidates whose
 * output differs from every kept one on some test string. DepurarAutomatas merges the kept blocks,
 * and GetTheBest plays every survivor against every other with CombatirAutomatas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Automatas_4E_5E 
{
    public partial class Automatas : Form
    {
        /// <summary>
        /// Test strings that Equivalencia runs both automata over. GenCadenas appends to this list,
        /// so it must start empty for each run; the completion handler in BtnCheck_Click replaces
        /// it with a new list for that reason.
        /// </summary>
        private List<String> combinaciones = new List<String>();
        /// <summary>
        /// The current batch of candidates. GenAutomatas appends to it, and every BloqueDepuration
        /// level reads it by index and clears it before asking for the next batch, so all levels
        /// share one stream.
        /// </summary>
        private List<List<int>> automatasGlobales = new List<List<int>>();
        /// <summary>
        /// Batch size that BtnCheck_Click sets for the chosen state count. GenAutomatas uses it
        /// both as the window width and as the cap on automatasGlobales, and UpdateTxtCarga divides
        /// by it, so it must be set before any of them runs.
        /// </summary>
        private int limiteGlobal;        
        /// <summary>
        /// Counts the automata that the final merge in DepurarAutomatas adds to Rest; it is reset
        /// to zero when a run completes.
        /// </summary>
        private int contadorDepurados = 0;
        /// <summary>
        /// One-based number of the next batch to generate. It is shared by every recursion level,
        /// so a deeper level continues the stream where the outer one stopped instead of restarting
        /// it.
        /// </summary>
        private int indiceLoteActual = 1;

        /// <summary>
        /// One row of DataTop10. Binding a list of these makes the grid build one column per public
        /// property, named after the property, and the code finds columns by those names ("E3",
        /// "E4", "E5", "Num", "Time"), so renaming a property breaks the column hiding and the cell
        /// colouring.
        /// </summary>
        public class Automata
        {
            /// <summary>
            /// One-based rank in the top ten, set from the list index in ConvertirAObjetoAutomata.
            /// </summary>
            public int Num { get; set; }
            /// <summary>
            /// E1 to E5 each hold one state as the text "output, next on 0, next on 1"; states
            /// beyond the chosen count stay null.
            /// </summary>
            public string E1 { get; set; }
            public string E2 { get; set; }
            public string E3 { get; set; }
            public string E4 { get; set; }
            public string E5 { get; set; }
            /// <summary>
            /// Total points that GetTheBest gave this automaton; lower totals are ranked first.
            /// </summary>
            public int Time { get; set; }
        }

        /// <summary>
        /// Automaton in its flat encoding plus its tournament score. Estados holds three ints per
        /// state s: index 3s is the output (0 or 1), 3s+1 is the next state after reading 0, and
        /// 3s+2 is the next state after reading 1. State 0 is always the start state.
        /// </summary>
        public class AutomataCombate
        {
            public List<int> Estados { get; set; }
            public int PuntosTotales { get; set; }
        }

        /// <summary>
        /// Sets up the window and wires the selector and button events here rather than in
        /// InitializeComponent.
        /// </summary>
        public Automatas()
        {
            InitializeComponent();

            // A fixed border with no maximize or minimize box keeps the window at the size that
            // the absolute control positions assume.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            
            // ChargeBox sits at almost the same spot as GrpSelects and is shown only while a run
            // is in progress.
            ChargeBox.Visible = false;

            Sel2E.CheckedChanged += CheckBoxes_CheckedChanged;
            Sel3E.CheckedChanged += CheckBoxes_CheckedChanged;
            Sel4E.CheckedChanged += CheckBoxes_CheckedChanged;
            Sel5E.CheckedChanged += CheckBoxes_CheckedChanged;
            BtnCheck.Click += BtnCheck_Click;
        }

        /// <summary>
        /// Makes the four state-count checkboxes behave like radio buttons. Checking one unchecks
        /// the rest; each uncheck raises this handler again with Checked false, which skips the
        /// loop and only recomputes the button state.
        /// </summary>
        private void CheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.Checked)
            {
                foreach (Control control in GrpSelects.Controls)
                {
                    if (control is CheckBox otherCheckBox && otherCheckBox != checkBox)
                    {
                        otherCheckBox.Checked = false;
                    }
                }
            }
            // The button is enabled only while one box is checked, so BtnCheck_Click always finds
            // a selection.
            BtnCheck.Enabled = Sel2E.Checked || Sel3E.Checked || Sel4E.Checked || Sel5E.Checked;
        }
        /// <summary>
        /// Starts a full run for the chosen state count: it swaps the selectors for the progress
        /// box, prepares the shared state, and runs the search on a BackgroundWorker whose
        /// completion handler fills the grid and restores the controls.
        /// </summary>
        private async void BtnCheck_Click(object sender, EventArgs e)
        {
            GrpSelects.Visible = false;
            ChargeBox.Visible = true;
            StatusAutomatas.Text = "";
            
            int estados = 0;

            // limiteGlobal is the batch size. With two states it is 64, so all 24 candidates fit
            // in one batch; with five states each batch holds one million candidates.
            if (Sel2E.Checked) { estados = 2; limiteGlobal = 64; }
            else if (Sel3E.Checked) { estados = 3; limiteGlobal = 1000; }
            else if (Sel4E.Checked) { estados = 4; limiteGlobal = 10000; }
            else if (Sel5E.Checked) { estados = 5; limiteGlobal = 1000000; }

            // GenCadenas appends to and returns the combinaciones list itself, so this assignment
            // keeps the same list, which must be empty here.
            combinaciones = GenCadenas(estados);

            // Shows again any E3 to E5 columns that a previous run with fewer states hid.
            foreach (DataGridViewColumn column in DataTop10.Columns)
            {
                column.Visible = true;
            }
            StatusAutomatas.Text = "En carga...";

            var worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;

            // DepurarAutomatas is async, so DoWork stores the Task it returns, not the list;
            // DoWork ends as soon as that method reaches an await that has not completed yet,
            // which can be long before the filtering finishes.
            worker.DoWork += (s, args) => args.Result = DepurarAutomatas(estados, worker);
            worker.ProgressChanged += (s, args) => { TxtNumAutomatas.Text = args.ProgressPercentage.ToString(); };

            // RunWorkerCompleted is raised on the UI thread when the worker is started from it.
            // The handler awaits the stored Task, so the grid is filled only after
            // DepurarAutomatas has really finished.
            worker.RunWorkerCompleted += async (s, args) =>
            {
                // The cast must match the return type of DepurarAutomatas exactly, or it throws
                // here.
                var result = await (Task<List<AutomataCombate>>)args.Result;

                TxtNumAutomatas.Text = result.Count.ToString();

                // Sorts ascending because lower totals are better; GetTheBest returns the list in
                // descending order, so this sort puts the best ones first.
                var topCombate = result.OrderBy(a => a.PuntosTotales).Take(10).ToList();

                // Crear lista de objetos Automata a partir de los objetos AutomataCombate
                List<Automata> topAutomatas = topCombate.Select((automataCombate, index) => 
                    ConvertirAObjetoAutomata(automataCombate, index, estados)).ToList();

                DataTop10.DataSource = topAutomatas;

                // Hides the columns for states the chosen automata do not have; for two states E3,
                // E4 and E5 are all hidden.
                if(estados < 3) DataTop10.Columns["E3"].Visible = false;
                if(estados < 4) DataTop10.Columns["E4"].Visible = false;
                if(estados < 5) DataTop10.Columns["E5"].Visible = false;

                // Null E3 to E5 values format as empty text, so a two-state winner reads like "1,
                // 0, 1 | 0, 1, 1 |  |  | ".
                var theBest = topAutomatas.First();
                TxtTheBest.Text = $"{theBest.E1} | {theBest.E2} | {theBest.E3} | {theBest.E4} | {theBest.E5}";
                TxtTheBestPoints.Text = $"{theBest.Time}";

                StatusAutomatas.Text = "ok";
                // Resets the counters and the test strings so the next run starts its batch stream
                // from batch 1 with an empty combinaciones.
                contadorDepurados = 0;
                indiceLoteActual = 1;
                GrpSelects.Visible = true;
                ChargeBox.Visible = false;
                combinaciones = new List<string>();
            };

            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Builds a grid row by slicing Estados into groups of three, one group per state. For
        /// example, Estados {1,0,0,1,0,0} with index 0 and n = 2 gives Num 1, E1 "1, 0, 0", E2 "1,
        /// 0, 0", and null E3 to E5.
        /// </summary>
        private Automata ConvertirAObjetoAutomata(AutomataCombate automataCombate, int index, int n)
        {
            var automata = new Automata
            {
                Num = index + 1,
                E1 = string.Join(", ", automataCombate.Estados.Take(3)),
                E2 = string.Join(", ", automataCombate.Estados.Skip(3).Take(3))
            };

            // Each later state is added only when n is large enough; a larger n on a shorter list
            // would give an empty string, not an error, because Skip and Take stop at the end of
            // the list.
            if (n >= 3)
            {
                automata.E3 = string.Join(", ", automataCombate.Estados.Skip(6).Take(3));
            }

            if (n >= 4)
            {
                automata.E4 = string.Join(", ", automataCombate.Estados.Skip(9).Take(3));
            }

            if (n >= 5)
            {
                automata.E5 = string.Join(", ", automataCombate.Estados.Skip(12).Take(3));
            }

            automata.Time = automataCombate.PuntosTotales;

            return automata;
        }
        
        /// <summary>
        /// Appends one batch of candidate automata to automatasGlobales. Candidates are enumerated
        /// in a fixed nested-loop order, and only those that pass the filters are numbered 1, 2, 3
        /// and so on; batch number index takes the ones numbered from desde + 1 to hasta. Callers
        /// clear automatasGlobales first, because the method appends and stops as soon as the list
        /// holds limiteGlobal entries.
        /// </summary>
        private void GenAutomatas(int numEstados, int index)
        {
            List<int> automata = null;
            int contador = 0;

            // For example, with four states (limiteGlobal 10000) and index 3, desde is 20000 and
            // hasta is 30000, so candidates 20001 to 30000 are taken.
            int desde = (index - 1) * limiteGlobal;
            int hasta = desde + limiteGlobal;

            // Two states: i and l are the outputs, and j, k, m, n are the transitions. Of the 64
            // combinations, a quarter have j = k = 0 and half have i = l, which leaves 64 × 3/4 ×
            // 1/2 = 24 candidates.
            if (numEstados == 2)
            {
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        for (int k = 0; k < 2; k++)
                        {
                            for (int l = 0; l < 2; l++)
                            {
                                for (int m = 0; m < 2; m++)
                                {
                                    for (int n = 0; n < 2; n++)
                                    {
                                        // Evita mostrar el estado muerto como inicial
                                        if (j == 0 && k == 0)
                                            continue;

                                        // Evita iniciar el ciclo con el mismo estado
                                        if (i == l)
                                            continue;

                                        // The counter advances only for candidates that passed
                                        // both filters, so batch windows count valid candidates,
                                        // not raw loop steps.
                                        contador++;

                                        // Skips candidates before the window and after it; with at
                                        // most 24 candidates and a window of 64, the first batch
                                        // always takes all of them.
                                        if (contador <= desde || contador > hasta)
                                            continue;

                                        automata = new List<int> { i, j, k, l, m, n };

                                        automatasGlobales.Add(automata);

                                        if (automatasGlobales.Count >= limiteGlobal)
                                            return;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Three states: a, d and y are outputs in 0..1, and the other six are transitions in
            // 0..2. Of 2³ × 3⁶ = 5832 combinations, excluding b = c = 0 (one in nine) and equal
            // outputs (two in eight) leaves 5832 × 8/9 × 6/8 = 3888.
            if (numEstados == 3)
            {
                for (int a = 0; a < 2; a++)
                {
                    for (int b = 0; b < 3; b++)
                    {
                        for (int c = 0; c < 3; c++)
                        {
                            for (int d = 0; d < 2; d++)
                            {
                                for (int w = 0; w < 3; w++)
                                {
                                    for (int x = 0; x < 3; x++)
                                    {
                                        for (int y = 0; y < 2; y++)
                                        {
                                            for (int z = 0; z < 3; z++)
                                            {
                                                for (int v = 0; v < 3; v++)
                                                {
                                                    // Drops automata whose start state goes to itself on
                                                    // both inputs, and those where every state has the
                                                    // same output.
                                                    if (b == 0 && c == 0)
                                                        continue;

                                                    if (a == d && d == y)
                                                        continue;

                                                    contador++;

                                                    // The numbering only increases, so once it passes
                                                    // hasta no later candidate can fall inside this
                                                    // batch and the scan can stop.
                                                    if (contador > hasta)
                                                        return;

                                                    if (contador <= desde || contador > hasta)
                                                        continue;

                                                    automata = new List<int> { a, b, c, d, w, x, y, z, v };

                                                    automatasGlobales.Add(automata);

                                                    if (automatasGlobales.Count >= limiteGlobal)
                                                        return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Four states: 2⁴ × 4⁸ = 1048576 combinations; excluding b = c = 0 (one in sixteen)
            // and all-equal outputs (two in sixteen) leaves 1048576 × 15/16 × 14/16 = 860160.
            if (numEstados == 4)
            {
                for (int a = 0; a < 2; a++)
                {
                    for (int b = 0; b < 4; b++)
                    {
                        for (int c = 0; c < 4; c++)
                        {
                            for (int d = 0; d < 2; d++)
                            {
                                for (int e = 0; e < 4; e++)
                                {
                                    for (int f = 0; f < 4; f++)
                                    {
                                        for (int g = 0; g < 2; g++)
                                        {
                                            for (int h = 0; h < 4; h++)
                                            {
                                                for (int i = 0; i < 4; i++)
                                                {
                                                    for (int j = 0; j < 2; j++)
                                                    {
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            for (int l = 0; l < 4; l++)
                                                            {
                                                                if (b == 0 && c == 0)
                                                                    continue;

                                                                if (a == d && d == g && g == j)
                                                                    continue;

                                                                contador++;

                                                                if (contador > hasta)
                                                                    return;

                                                                if (contador <= desde || contador > hasta)
                                                                    continue;

                                                                automata = new List<int> { a, b, c, d, e, f, g, h, i, j, k, l };

                                                                automatasGlobales.Add(automata);

                                                                if (automatasGlobales.Count >= limiteGlobal)
                                                                    return;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Five states: 2⁵ × 5¹⁰ = 312500000 combinations, of which 312500000 × 24/25 × 30/32 =
            // 281250000 survive the filters. Here the window test comes before the hasta test, so
            // the scan ends when the batch is full or the loops run out.
            if (numEstados == 5)
            {
                for (int a = 0; a < 2; a++)
                {
                    for (int b = 0; b < 5; b++)
                    {
                        for (int c = 0; c < 5; c++)
                        {
                            for (int d = 0; d < 2; d++)
                            {
                                for (int e = 0; e < 5; e++)
                                {
                                    for (int f = 0; f < 5; f++)
                                    {
                                        for (int g = 0; g < 2; g++)
                                        {
                                            for (int h = 0; h < 5; h++)
                                            {
                                                for (int i = 0; i < 5; i++)
                                                {
                                                    for (int j = 0; j < 2; j++)
                                                    {
                                                        for (int k = 0; k < 5; k++)
                                                        {
                                                            for (int l = 0; l < 5; l++)
                                                            {
                                                                for (int m = 0; m < 2; m++)
                                                                {
                                                                    for (int n = 0; n < 5; n++)
                                                                    {
                                                                        for (int o = 0; o < 5; o++)
                                                                        {
                                                                            if (b == 0 && c == 0)
                                                                                continue;

                                                                            if (a == d && d == g && g == j && j == m)
                                                                                continue;

                                                                            contador++;

                                                                            if (contador <= desde || contador > hasta)
                                                                                continue;

                                                                            if (contador > hasta)
                                                                                return;

                                                                            automata = new List<int> { a, b, c, d, e, f, g, h, i, j, k, l, m, n, o };

                                                                            automatasGlobales.Add(automata);

                                                                            if (automatasGlobales.Count >= limiteGlobal)
                                                                                return;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Appends every binary string of length 1 to 2(Estados − 1) to combinaciones and returns
        /// that same list. The lengths go up to 2, 4, 6 and 8, which gives 6, 30, 126 and 510
        /// strings for 2, 3, 4 and 5 states; any other value leaves the list unchanged.
        /// </summary>
        private List<String> GenCadenas(int Estados)
        {
            switch (Estados)
            {
                case 2:
                    for (int i = 1; i <= 2; i++)
                    {
                        // Runs j from 0 to 2^i − 1, so every bit pattern of length i is produced
                        // once.
                        for (int j = 0; j < Math.Pow(2, i); j++)
                        {
                            string str = Convert.ToString(j, 2);
                            // Pads with leading zeros to length i; for i = 3 and j = 1, "1"
                            // becomes "001", so strings of different lengths stay distinct.
                            while (str.Length < i)
                            {
                                str = "0" + str;
                            }
                            combinaciones.Add(str);
                        }
                    }
                    break;
                case 3:
                    for (int i = 1; i <= 4; i++)
                    {
                        for (int j = 0; j < Math.Pow(2, i); j++)
                        {
                            string str = Convert.ToString(j, 2);
                            while (str.Length < i)
                            {
                                str = "0" + str;
                            }
                            combinaciones.Add(str);
                        }
                    }
                    break;
                case 4:
                    for (int i = 1; i <= 6; i++)
                    {
                        for (int j = 0; j < Math.Pow(2, i); j++)
                        {
                            string str = Convert.ToString(j, 2);
                            while (str.Length < i)
                            {
                                str = "0" + str;
                            }
                            combinaciones.Add(str);
                        }
                    }
                    break;
                case 5:
                    for (int i = 1; i <= 8; i++)
                    {
                        for (int j = 0; j < Math.Pow(2, i); j++)
                        {
                            string str = Convert.ToString(j, 2);
                            while (str.Length < i)
                            {
                                str = "0" + str;
                            }
                            combinaciones.Add(str);
                        }
                    }
                    break;

                default:
                    break;
            }
            return combinaciones;
        }

        /// <summary>
        /// Linear scan that stops at the first automaton in baseAutomatas equivalent to the given
        /// one. An empty base gives false, so the first candidate offered to an empty block is
        /// always kept. Each call costs up to the block size times the number of test strings.
        /// </summary>
        public bool EsAutomataEquivalente(List<int> automata, List<List<int>> baseAutomatas)
        {
            for (int indexAutomata = 0; indexAutomata < baseAutomatas.Count; indexAutomata++)
            {
                if (Equivalencia(automata, baseAutomatas[indexAutomata]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Treats two automata as equivalent when their lists are equal, or when they give the same
        /// final output on every string in combinaciones. If combinaciones is empty, any two
        /// automata count as equivalent.
        /// </summary>
        public bool Equivalencia(List<int> automata1, List<int> automata2)
        {
            if (automata1.SequenceEqual(automata2))
            {
                return true;
            }

            for (int index = 0; index < combinaciones.Count; index++)
            {
                string cadena = combinaciones[index];
                if (!SonEquivalentes(automata1, automata2, cadena))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs both automata from state 0 over cadena and compares the outputs of the states they
        /// end in. For example, {1,0,0,1,0,0} on "10": '1' reads index 0·3 + 1 + 1 = 2 and stays in
        /// 0, '0' reads index 1 and stays in 0, so the output is element 0, which is 1.
        /// </summary>
        public bool SonEquivalentes(List<int> automata1, List<int> automata2, string cadena)
        {
            int estadoActual1 = 0;
            int estadoActual2 = 0;

            for (int i = 0; i < cadena.Length; i++)
            {
                char simbolo = cadena[i];
                // Any character other than '1' is read as input 0.
                int transicion = simbolo == '1' ? 1 : 0;

                // Index 3·state + input + 1 picks the next-on-0 or next-on-1 entry of the current
                // state; a state value of n or more would index past the end of the list.
                estadoActual1 = automata1[(estadoActual1 * 3) + transicion + 1];
                estadoActual2 = automata2[(estadoActual2 * 3) + transicion + 1];
            }

            return (automata1[estadoActual1 * 3] == automata2[estadoActual2 * 3]);
        }

        /// <summary>
        /// Runs the whole search: it filters the candidate stream into blocks, merges the blocks by
        /// deduplicating each one into the next until everything ends in Rest, then scores Rest
        /// with GetTheBest. The worker is passed along but not used in the code shown.
        /// </summary>
        public async Task<List<AutomataCombate>> DepurarAutomatas(int numEstados, BackgroundWorker worker)
        {
            // Number of additions to Rest between progress updates in the final merge.
            int limite = 10000;
            var starterPack = await GenerarAutomatasBase(numEstados);
            // Consumes the whole candidate stream; each returned block is already free of
            // equivalents within itself, but two blocks can still hold equivalent automata.
            var (Bloque0, Bloque1, Bloque2, Bloque3, Bloque4, Bloque5, Bloque6, Rest) = await BloqueDepuration0(starterPack, numEstados, worker);

            // Cascade merge: each block's members move into the next block unless that block
            // already has an equivalent, so Rest ends up with one representative of every class
            // that survived. The order of these loops matters, because each one reads the block
            // the previous loop has just grown.
            for (int iGrupo1 = 0; iGrupo1 < Bloque0.Count; iGrupo1++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque0[iGrupo1], Bloque1);
                if (!esEquivalente)
                {
                    Bloque1.Add(Bloque0[iGrupo1]);
                }
            }

            for (int iGrupo2 = 0; iGrupo2 < Bloque1.Count; iGrupo2++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque1[iGrupo2], Bloque2);
                if (!esEquivalente)
                {
                    Bloque2.Add(Bloque1[iGrupo2]);
                }
            }

            for (int iGrupo3 = 0; iGrupo3 < Bloque2.Count; iGrupo3++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque2[iGrupo3], Bloque3);
                if (!esEquivalente)
                {
                    Bloque3.Add(Bloque2[iGrupo3]);
                }
            }

            // Writes the numbers 3, 2, 1 and 0 into TxtNumAutomatas as merge stages finish,
            // pausing 250 ms each.
            await UpdateTxtNumDepurados(3);

            for (int iGrupo4 = 0; iGrupo4 < Bloque3.Count; iGrupo4++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque3[iGrupo4], Bloque4);
                if (!esEquivalente)
                {
                    Bloque4.Add(Bloque3[iGrupo4]);
                }
            }

            await UpdateTxtNumDepurados(2);

            for (int iGrupo5 = 0; iGrupo5 < Bloque4.Count; iGrupo5++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque4[iGrupo5], Bloque5);
                if (!esEquivalente)
                {
                    Bloque5.Add(Bloque4[iGrupo5]);
                }
            }

            await UpdateTxtNumDepurados(1);

            for (int iGrupo6 = 0; iGrupo6 < Bloque5.Count; iGrupo6++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque5[iGrupo6], Bloque6);
                if (!esEquivalente)
                {
                    Bloque6.Add(Bloque5[iGrupo6]);
                }
            }

            await UpdateTxtNumDepurados(0);

            // Last merge stage; it counts the automata added to Rest and shows the count every
            // limite additions.
            for (int iGrupo7 = 0; iGrupo7 < Bloque6.Count; iGrupo7++)
            {
                bool esEquivalente = EsAutomataEquivalente(Bloque6[iGrupo7], Rest);
                if (!esEquivalente)
                {
                    Rest.Add(Bloque6[iGrupo7]);
                    contadorDepurados++;
                    if(contadorDepurados % limite == 0)
                    {
                        await UpdateTxtNumDepurados(contadorDepurados);
                    }
                }
            }

            // Wraps each surviving encoding for scoring; PuntosTotales stays 0 until GetTheBest
            // sets it.
            List<AutomataCombate> automatasCombate = Rest.Select(a => new AutomataCombate { Estados = a }).ToList();
            
            return GetTheBest(automatasCombate);
        }

        /// <summary>
        /// First level of the filter chain. Starting from the seed automata in Bloque0, it reads
        /// the shared batch stream and keeps each candidate not equivalent to one already in
        /// Bloque0. When a batch runs out after enough candidates, it hands the rest of the stream
        /// to BloqueDepuration1 with fresh seeds and takes that level's blocks as its own later
        /// blocks. It returns when the stream is empty or limiteCiclo is reached inside one batch.
        /// </summary>
        public async Task<(List<List<int>> Bloque0, List<List<int>> Bloque1, List<List<int>> Bloque2, List<List<int>> Bloque3, List<List<int>> Bloque4, List<List<int>> Bloque5, List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration0(List<List<int>> Bloque0, int numEstados, BackgroundWorker worker)
        {
            List<List<int>> Bloque1 = new List<List<int>>(),
                            Bloque2 = new List<List<int>>(),
                            Bloque3 = new List<List<int>>(),
                            Bloque4 = new List<List<int>>(),
                            Bloque5 = new List<List<int>>(),
                            Bloque6 = new List<List<int>>(),
                            Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            // limiteCiclo is the exact number of candidates that GenAutomatas produces for each
            // state count: 24, 3888, 860160 and 281250000, as traced there. The same table appears
            // in every level.
            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            // contadorGlobal indexes the current batch and is reset with each new batch, so this
            // bound only cuts off a single batch; with two states the only batch holds exactly 24
            // candidates, so the loop ends right after it.
            while (contadorGlobal < limiteCiclo)
            {
                // The current batch is used up, or empty as on the first run, so either hand off
                // to the next level or fetch the next batch.
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    // divisor counts the candidates this level has examined; the handoff happens
                    // only after at least an eighth of the total, which is 3 for two states and
                    // 107520 for four.
                    if (divisor >= limiteCiclo / 8)
                    {
                        // The deeper level starts with contadorGlobal at zero over whatever
                        // automatasGlobales still holds, keeps pulling batches through the shared
                        // indiceLoteActual, and returns only after the stream is empty; its blocks
                        // then replace this level's still-empty ones.
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        var result = await BloqueDepuration1(starterPack, numEstados);
                        Bloque1 = result.Bloque1;
                        Bloque2 = result.Bloque2;
                        Bloque3 = result.Bloque3;
                        Bloque4 = result.Bloque4;
                        Bloque5 = result.Bloque5;
                        Bloque6 = result.Bloque6;
                        Rest = result.Resto;
                    }

                    // Clearing first is needed because GenAutomatas appends.
                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    // An empty batch means every numbered candidate has been handed out. After a
                    // deeper level returns, the same indiceLoteActual gives an empty batch again,
                    // so each outer level stops right away.
                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    // Awaiting this adds a 250 ms pause per batch while the progress text changes.
                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        // Keeps only candidates that have no equivalent already in this level's
                        // block.
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque0);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque0.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Not awaited: it shows the level number 0 and the method returns without waiting for
            // the pause.
            UpdateTxtNumDepurados(0);

            return (Bloque0, Bloque1, Bloque2, Bloque3, Bloque4, Bloque5, Bloque6, Rest);
        }
        /// <summary>
        /// Second level: the same loop as BloqueDepuration0, building Bloque1 from fresh seeds and
        /// handing off to BloqueDepuration2 after its own eighth of the stream.
        /// </summary>
        public async Task<(List<List<int>> Bloque1, List<List<int>> Bloque2, List<List<int>> Bloque3, List<List<int>> Bloque4, List<List<int>> Bloque5, List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration1(List<List<int>> Bloque1, int numEstados)
        {
            List<List<int>> Bloque2 = new List<List<int>>(),
                            Bloque3 = new List<List<int>>(),
                            Bloque4 = new List<List<int>>(),
                            Bloque5 = new List<List<int>>(),
                            Bloque6 = new List<List<int>>(),
                            Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    // The threshold is counted from this level's own divisor, which starts at
                    // zero, so each level examines its own share before passing on.
                    if (divisor >= limiteCiclo / 8)
                    {
                        // GenerarAutomatasBase builds new lists on each call, so the seeds in this
                        // block are not shared with any other level's block.
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        var result = await BloqueDepuration2(starterPack, numEstados);
                        Bloque2 = result.Bloque2;
                        Bloque3 = result.Bloque3;
                        Bloque4 = result.Bloque4;
                        Bloque5 = result.Bloque5;
                        Bloque6 = result.Bloque6;
                        Rest = result.Resto;
                    }

                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque1);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque1.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 1 as this level finishes.
            UpdateTxtNumDepurados(1);

            return (Bloque1, Bloque2, Bloque3, Bloque4, Bloque5, Bloque6, Rest);
        }
        /// <summary>
        /// Third level: builds Bloque2 and hands the rest to BloqueDepuration3.
        /// </summary>
        public async Task<(List<List<int>> Bloque2, List<List<int>> Bloque3, List<List<int>> Bloque4, List<List<int>> Bloque5, List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration2(List<List<int>> Bloque2, int numEstados)
        {
            List<List<int>> Bloque3 = new List<List<int>>(),
                            Bloque4 = new List<List<int>>(),
                            Bloque5 = new List<List<int>>(),
                            Bloque6 = new List<List<int>>(),
                            Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    if (divisor >= limiteCiclo / 8)
                    {
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        var result = await BloqueDepuration3(starterPack, numEstados);
                        Bloque3 = result.Bloque3;
                        Bloque4 = result.Bloque4;
                        Bloque5 = result.Bloque5;
                        Bloque6 = result.Bloque6;
                        Rest = result.Resto;
                    }

                    automatasGlobales.Clear();
                    // Uses the shared indiceLoteActual, so it continues wherever the outer level
                    // stopped.
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque2);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque2.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 2 as this level finishes.
            UpdateTxtNumDepurados(2);

            return (Bloque2, Bloque3, Bloque4, Bloque5, Bloque6, Rest);
        }
        /// <summary>
        /// Fourth level: builds Bloque3 and hands the rest to BloqueDepuration4.
        /// </summary>
        public async Task<(List<List<int>> Bloque3, List<List<int>> Bloque4, List<List<int>> Bloque5, List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration3(List<List<int>> Bloque3, int numEstados)
        {
            List<List<int>> Bloque4 = new List<List<int>>(),
                            Bloque5 = new List<List<int>>(),
                            Bloque6 = new List<List<int>>(),
                            Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    if (divisor >= limiteCiclo / 8)
                    {
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        var result = await BloqueDepuration4(starterPack, numEstados);
                        Bloque4 = result.Bloque4;
                        Bloque5 = result.Bloque5;
                        Bloque6 = result.Bloque6;
                        Rest = result.Resto;
                    }

                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    // Progress shows the batch number that will be fetched next.
                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque3);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque3.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 3 as this level finishes.
            UpdateTxtNumDepurados(3);

            return (Bloque3, Bloque4, Bloque5, Bloque6, Rest);
        }
        /// <summary>
        /// Fifth level: builds Bloque4 and hands the rest to BloqueDepuration5.
        /// </summary>
        public async Task<(List<List<int>> Bloque4, List<List<int>> Bloque5, List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration4(List<List<int>> Bloque4, int numEstados)
        {
            List<List<int>> Bloque5 = new List<List<int>>(),
                            Bloque6 = new List<List<int>>(),
                            Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    if (divisor >= limiteCiclo / 8)
                    {
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        var result = await BloqueDepuration5(starterPack, numEstados);
                        Bloque5 = result.Bloque5;
                        Bloque6 = result.Bloque6;
                        Rest = result.Resto;
                    }

                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        // Dedup cost grows with Bloque4, so each level's share of the stream is
                        // filtered against a smaller block than one list for the whole stream
                        // would be.
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque4);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque4.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 4 as this level finishes.
            UpdateTxtNumDepurados(4);

            return (Bloque4, Bloque5, Bloque6, Rest);
        }
        /// <summary>
        /// Sixth level: builds Bloque5 and hands the rest to BloqueDepuration6.
        /// </summary>
        public async Task<(List<List<int>> Bloque5, List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration5(List<List<int>> Bloque5, int numEstados)
        {
            List<List<int>> Bloque6 = new List<List<int>>(),
                            Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    if (divisor >= limiteCiclo / 8)
                    {
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        var result = await BloqueDepuration6(starterPack, numEstados);
                        Bloque6 = result.Bloque6;
                        Rest = result.Resto;
                    }

                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque5);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque5.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 5 as this level finishes.
            UpdateTxtNumDepurados(5);

            return (Bloque5, Bloque6, Rest);
        }
        /// <summary>
        /// Seventh level: builds Bloque6 and hands everything left to BloqueDepuration7, whose
        /// result becomes Rest.
        /// </summary>
        public async Task<(List<List<int>> Bloque6, List<List<int>> Resto)> BloqueDepuration6(List<List<int>> Bloque6, int numEstados)
        {
            List<List<int>> Rest = new List<List<int>>();

            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    if (divisor >= limiteCiclo / 8)
                    {
                        var starterPack = await GenerarAutomatasBase(numEstados);
                        // The last level returns one list, which becomes Rest directly.
                        Rest = await BloqueDepuration7(starterPack, numEstados);
                    }

                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        bool esEquivalente = EsAutomataEquivalente(automata, Bloque6);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Bloque6.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 6 as this level finishes.
            UpdateTxtNumDepurados(6);

            return (Bloque6, Rest);
        }
        /// <summary>
        /// Last level of the chain. It has no handoff and keeps every candidate not equivalent to
        /// one already in Rest, which starts with the seeds it was given, until the stream is empty
        /// or limiteCiclo is reached within one batch.
        /// </summary>
        public async Task<List<List<int>>> BloqueDepuration7(List<List<int>> Rest, int numEstados)
        {
            int divisor = 0;
            int limiteCiclo;

            switch (numEstados)
            {
                case 2:
                    limiteCiclo = 24;
                    break;
                case 3:
                    limiteCiclo = 3888;
                    break;
                case 4:
                    limiteCiclo = 860160;
                    break;
                case 5:
                    limiteCiclo = 281250000;
                    break;
                default:
                    limiteCiclo = 0;
                    break;
            }

            int contadorGlobal = 0;
            while (contadorGlobal < limiteCiclo)
            {
                if (contadorGlobal >= automatasGlobales.Count)
                {
                    // Same batch fetch as the other levels; because none remains after this level,
                    // the empty batch here ends the whole chain.
                    automatasGlobales.Clear();
                    GenAutomatas(numEstados, indiceLoteActual);

                    if (automatasGlobales.Count == 0)
                        break;

                    contadorGlobal = 0;
                    indiceLoteActual++;

                    await UpdateTxtCarga(numEstados);
                }
                else
                {
                    var automata = automatasGlobales[contadorGlobal];
                    if (automata is null)
                    {
                        contadorGlobal++;
                        divisor++;
                        continue;
                    }
                    else
                    {
                        bool esEquivalente = EsAutomataEquivalente(automata, Rest);
                        if (esEquivalente)
                        {
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else if (!esEquivalente)
                        {
                            Rest.Add(automata);
                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                        else
                        {
                            if (divisor >= limiteCiclo / 8)
                            {
                                return Rest;
                            }

                            contadorGlobal++;
                            divisor++;
                            continue;
                        }
                    }
                }
            }

            // Shows 7 as the chain finishes.
            UpdateTxtNumDepurados(7);

            return Rest;
        }

        /// <summary>
        /// Returns four new two-state seed automata in the flat encoding, padded to numEstados
        /// states. Their transitions only point to states 0 and 1, so each added state (output 0,
        /// both transitions to 0) can never be reached from state 0. New lists are built on each
        /// call because AddRange changes them in place.
        /// </summary>
        public async Task<List<List<int>>> GenerarAutomatasBase(int numEstados)
        {
            List<List<int>> starterPack = new List<List<int>>
            {
                new List<int>
                {
                    0, 0,
                    0, 0,
                    0, 0,
                },
                new List<int>
                {
                    1, 0,
                    0, 1,
                    0, 0,
                },
                new List<int>
                {
                    0, 1,
                    1, 1,
                    0, 0,
                },
                new List<int>
                {
                    1, 1,
                    1, 0,
                    0, 0,
                }
            };

            // Two-state seeds are returned as they are, with six ints each.
            if (numEstados == 2) return starterPack;

            // Adds three ints per extra state, so a seed for n states has 3n entries and matches
            // the length of the candidates it is compared with.
            for (int i = 3; i <= numEstados; i++)
            {
                foreach (var automata in starterPack)
                {
                    automata.AddRange(new List<int> { 0, 0, 0 });
                }

                if (i == numEstados)
                {
                    return starterPack;
                }
            }

            // Reached only when numEstados is below 2, because for 3 or more the loop returns on
            // its last pass.
            return null;
        }

        /// <summary>
        /// Round-robin scoring: each automaton plays every other one once as the first player, and
        /// its total is the sum of its own points over those n − 1 games, so n automata need n(n −
        /// 1) games. It returns every automaton, sorted by descending total.
        /// </summary>
        public List<AutomataCombate> GetTheBest(List<AutomataCombate> automatas)
        {
            List<AutomataCombate> BestStarters = new List<AutomataCombate>();
            int minPoints = int.MaxValue;

            for (int i = 0; i < automatas.Count; i++)   // Iterando por [i = (Izquierda)]
            {
                int pointsTotal = 0;
                for (int j = 0; j < automatas.Count; j++) // Iterando en paralelo por [j = (Derecha)]
                {
                    if (i == j) continue;

                    // Only the first player's points count here; the opponent's share is counted
                    // in its own turn as i.
                    var result = CombatirAutomatas(automatas[i], automatas[j]);
                    pointsTotal += result.Item1;
                }

                automatas[i].PuntosTotales = pointsTotal;

                // BestStarters collects the automata tied at the lowest total seen so far,
                // restarting whenever a lower total appears.
                if (pointsTotal < minPoints)
                {
                    minPoints = pointsTotal;
                    BestStarters = new List<AutomataCombate> { automatas[i] };
                }
                else if (pointsTotal == minPoints)
                {
                    BestStarters.Add(automatas[i]);
                }
            }

            // Reverse after OrderBy gives descending totals; the caller sorts again ascending
            // before taking the top ten.
            return automatas.OrderBy(a => a.PuntosTotales).Reverse().ToList();
        }

        /// <summary>
        /// Plays two automata against each other from state 0 and returns (points1, points2). Each
        /// round, each automaton emits the output of its current state and moves on by reading the
        /// other's output. The first stage runs without scoring until a pair of states repeats; the
        /// second stage scores until a pair repeats again, which covers exactly one pass of the
        /// cycle the game settled into.
        /// </summary>
        public Tuple<int, int> CombatirAutomatas(AutomataCombate automata1, AutomataCombate automata2)
        {
            int points1 = 0, points2 = 0;
            int currentState1 = 0, currentState2 = 0;

            List<int> estados1 = new List<int>();
            List<int> estados2 = new List<int>();

            bool isSecondStage = false;
            while (true)
            {
                int salida1 = automata1.Estados[currentState1 * 3];
                int salida2 = automata2.Estados[currentState2 * 3];

                // Scoring: both 0 gives 5 each, both 1 gives 1 each, and when they differ the one
                // that played 1 gets 8 and the other gets nothing.
                if (isSecondStage)
                {
                    if (salida1 == salida2)
                    {
                        if (salida1 == 0)
                        {
                            points1 += 5;
                            points2 += 5;
                        }
                        else
                        {
                            points1++;
                            points2++;
                        }
                    }
                    else
                    {
                        if (salida1 == 1)
                        {
                            points1 += 8;
                        }
                        else
                        {
                            points2 += 8;
                        }
                    }
                }

                // The opponent's output is the input symbol, which is why salida2 drives automaton
                // 1 and salida1 drives automaton 2.
                currentState1 = automata1.Estados[currentState1 * 3 + salida2 + 1];
                currentState2 = automata2.Estados[currentState2 * 3 + salida1 + 1];

                // There are at most n² state pairs, so a repeat must appear within n² + 1 rounds
                // of each stage, which guarantees the loop ends.
                if (Enumerable.Range(0, estados1.Count).Any(k => estados1[k] == currentState1 && estados2[k] == currentState2))
                {
                    if (isSecondStage)
                        break;

                    // The repeated pair starts the new history, so the scoring stage stops when
                    // play returns to it. For example, an automaton whose state 0 outputs 0 and
                    // loops to itself, played against itself, reaches pair (0,0) twice in stage
                    // one, then scores one round of 5 each and stops.
                    isSecondStage = true;
                    estados1 = new List<int>();
                    estados2 = new List<int>();
                }

                // The history is added after the check, so a pair is compared only with earlier
                // pairs; the starting pair (0,0) is never recorded.
                estados1.Add(currentState1);
                estados2.Add(currentState2);
            }
            return new Tuple<int, int>(points1, points2);
        }

        /// <summary>
        /// Sets TxtNumAutomatas to count from a pool thread, using Invoke to run the change on the
        /// UI thread, then waits 250 ms. Callers that await it are slowed by that pause; callers
        /// that do not await it go on right away.
        /// </summary>
        private async Task UpdateTxtNumDepurados(int count)
        {
            await Task.Run(async () =>
            {
                if (TxtNumAutomatas.InvokeRequired)
                {
                    TxtNumAutomatas.Invoke((Action)(() => TxtNumAutomatas.Text = count.ToString()));
                }
                else
                {
                    TxtNumAutomatas.Text = count.ToString();
                }

                await Task.Delay(250);
            });
        }
        /// <summary>
        /// Shows "batch of total" in TextCarga, with total = candidate count / limiteGlobal + 2.
        /// For four states, 860160 / 10000 + 2 = 88, so the text just after batch 3 is loaded reads
        /// "4 de 88" because indiceLoteActual was already incremented. Two states fall to the
        /// default case and show "x de 2".
        /// </summary>
        private async Task UpdateTxtCarga(int numEstados)
        {
            await Task.Run(async () =>
            {
                int contador;

                switch (numEstados)
                {
                    case 3:
                        contador = 3888;
                        break;
                    case 4:
                        contador = 860160;
                        break;
                    case 5:
                        contador = 281250000;
                        break;
                    default:
                        contador = 0;
                        break;
                }

                if (TextCarga.InvokeRequired)
                {
                    // indiceLoteActual is read when the lambda runs on the UI thread, so it shows
                    // the value at that moment.
                    TextCarga.Invoke((Action)(() => TextCarga.Text = $"{indiceLoteActual} de {(contador / limiteGlobal) + 2}"));
                }
                else
                {
                    TextCarga.Text = $"{indiceLoteActual} de {(contador / limiteGlobal) + 2}";
                }

                await Task.Delay(250);
            });
        }
        /// <summary>
        /// Colours the Num and Time columns differently from the state columns; it matches columns
        /// by the property names of Automata.
        /// </summary>
        private void DataTop10_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DataTop10.Columns[e.ColumnIndex].Name == "Num")
            {
                e.CellStyle.BackColor = Color.DarkGray;
                e.CellStyle.ForeColor = Color.White;
            }

            if (DataTop10.Columns[e.ColumnIndex].Name == "Time")
            {
                e.CellStyle.BackColor = Color.DarkGray;
                e.CellStyle.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// GrpStart covers the whole form as an intro screen; sending it behind panel2 reveals the
        /// main controls.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.GrpStart.SendToBack();
        }

        /// <summary>
        /// Brings the intro screen back in front of the main panel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.GrpStart.BringToFront();
        }

    }
}
