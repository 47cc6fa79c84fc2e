/*
 * Computes a scour depth in a WPF window from eight numeric inputs and one selected coefficient
 * option. The calculate handler first checks that every text box is filled and numeric, that a
 * coefficient button is checked, and that n and g are in range. It then copies the inputs into the
 * window's fields, derives Ucp from U and the selected button's Tag, and derives Uc from H0, D50
 * and the two unit weights. It writes the rounded depth, with a meter suffix, into textBox9. The
 * Checked handlers relabel the buttons so only the selected one shows its η value, button2 empties
 * everything and restores plain labels, and button3 closes the window; the fields only carry
 * values between steps of one successful calculation.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace 提防冲刷深度2013版计算软件
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        //全局变量
        double U;//行进流速
        double Ucp;//冲刷流速
        /// <summary>
        /// Never read from a text box; it is computed from H0, D50, r and rs inside each
        /// coefficient branch.
        /// </summary>
        double Uc;//止动流速(近似值)
        double H0;//未冲刷前水深(自河床死水面起算)
        double D50;//河床06-07年所报粒径(死水面下)
        double r;//水的重度
        double rs;//土的重度
        double n;//粗糙系数(经验值0.166-0.25)
        double g;//重力加速度
        double z;//流速系数η
        /// <summary>
        /// Rounded to three decimals before display, so it holds the shown value rather than the
        /// full-precision result.
        /// </summary>
        double hs;//冲刷深度(左下角死水面起)
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a check-then-compute sequence. Each failed check shows a warning, moves focus to
        /// the offending control and returns, so the fields keep their old values and textBox9
        /// keeps its previous result.
        /// </summary>
        private void button1_Click_1(object sender, RoutedEventArgs e)
        {
            //检测程序中是否输入值
            if (textBox1.Text== "")
            {
                // Only an exactly empty string is caught here; text of spaces passes and is
                // rejected later by the TryParse loop.
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox1.Focus();
                return;
            }
            if (textBox2.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox2.Focus();
                return;
            }
            if (textBox3.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox3.Focus();
                return;
            }
            if (textBox4.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox4.Focus();
                return;
            }
            if (textBox5.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox5.Focus();
                return;
            }
            if (textBox6.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox6.Focus();
                return;
            }
            if (textBox7.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox7.Focus();
                return;
            }
            if (textBox8.Text == "")
            {
                MessageBox.Show("参数不能为空,请输入！", "警告！");
                textBox8.Focus();
                return;
            }
            // IsChecked is a nullable bool, so "!x == true" holds only when x is false. The
            // warning therefore appears when every button reports false, and the non-short-circuit
            // & evaluates all nine.
            if ((!radioButton1.IsChecked==true) & (!radioButton2.IsChecked ==true) & (!radioButton3.IsChecked==true) & (!radioButton4.IsChecked == true) & (!radioButton5.IsChecked==true) & (!radioButton6.IsChecked==true) & (!radioButton7.IsChecked==true) & (!radioButton8.IsChecked==true) & (!radioButton9.IsChecked==true))
            {
                MessageBox.Show("流速系数不能为空,请选择！", "警告！");
                groupBox1.Focus();
                return;
            }
            double v;
            foreach (TextBox t in new[] { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8 })
            {
                if (!double.TryParse(t.Text, out v))
                {
                    MessageBox.Show("参数输入错误,请输入数值！", "警告！");
                    t.Focus();
                    return;
                }
            }
            // Bounds are inclusive: 0.166 and 0.25 pass, 0.15 or 0.3 is rejected. The | operator
            // parses both sides even when the first comparison already fails.
            if ((Convert.ToDouble(textBox6.Text) < 0.166) | (Convert.ToDouble(textBox6.Text)>0.25))
            {
                MessageBox.Show("系数n输入错误，请输入正确数值！","警告！");
                textBox6.Focus();
                return;
            }
            // Accepts 9.8 through 10.0 inclusive, so 9.81 passes and 9.7 does not.
            if ((Convert.ToDouble(textBox8.Text) < 9.8) | (Convert.ToDouble(textBox8.Text) > 10.0))
            {
                MessageBox.Show("重力加速度g输入错误,请重新输入！","警告！");
                textBox8.Focus();
                return;
            }
            //读取值
            U=Convert.ToDouble(textBox1.Text);
            Ucp=Convert.ToDouble(textBox2.Text);
            H0=Convert.ToDouble(textBox3.Text);
            D50=Convert.ToDouble(textBox4.Text);
            // Input order differs from the field declarations: textBox5 holds r, textBox6 holds n
            // and textBox7 holds rs.
            r=Convert.ToDouble(textBox5.Text);
            n=Convert.ToDouble(textBox6.Text);
            rs=Convert.ToDouble(textBox7.Text);
            g=Convert.ToDouble(textBox8.Text);
            //计算冲刷深度
            if (radioButton1.IsChecked==true)
            {
                // Each branch ends with return, so only the first checked button in numbering
                // order is used. The coefficient comes from the button's Tag, not from the η text
                // shown in its label.
                z = Convert.ToDouble(radioButton1.Tag);
                // Ucp = 2·U·z/(1+z). For example, z=1 gives Ucp=U, z=1.5 gives 1.2U, and z=3 gives
                // 1.5U; the factor rises toward 2 as z grows.
                Ucp = U * 2 * z / (1 + z);
                // The grain term evaluates left to right as ((17.6·(rs−r))/r)·D50. It is added to
                // 6.05e-7·(10+H0)/D50^0.72, the square root is taken, and the result is scaled by
                // (H0/D50)^0.14. If rs is below r enough to make the sum negative, Uc is NaN; D50
                // of zero makes the terms infinite.
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                // hs = H0·((Ucp/Uc)^n − 1), rounded to three places with midpoint-to-even
                // rounding. Example: H0=10, Ucp/Uc=2, n=0.2 gives 2^0.2≈1.1487, so hs≈1.487. Ucp
                // equal to Uc gives 0, and Ucp below Uc gives a negative depth.
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                // The number is formatted with the current culture before the meter suffix is
                // appended; NaN or infinity is shown as text rather than rejected.
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton2.IsChecked==true)
            {
                // Same computation as the first branch, using this button's Tag as z.
                z = Convert.ToDouble(radioButton2.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton3.IsChecked == true)
            {
                // Same computation, with z taken from radioButton3's Tag.
                z = Convert.ToDouble(radioButton3.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton4.IsChecked == true)
            {
                // Same computation, with z taken from radioButton4's Tag.
                z = Convert.ToDouble(radioButton4.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton5.IsChecked == true)
            {
                // Same computation, with z taken from radioButton5's Tag.
                z = Convert.ToDouble(radioButton5.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton6.IsChecked == true)
            {
                // Same computation, with z taken from radioButton6's Tag.
                z = Convert.ToDouble(radioButton6.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton7.IsChecked == true)
            {
                // Same computation, with z taken from radioButton7's Tag.
                z = Convert.ToDouble(radioButton7.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton8.IsChecked == true)
            {
                // Same computation, with z taken from radioButton8's Tag.
                z = Convert.ToDouble(radioButton8.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
            if (radioButton9.IsChecked == true)
            {
                // Last branch; the earlier selection check guarantees one of the nine branches
                // runs when this point is reached.
                z = Convert.ToDouble(radioButton9.Tag);
                Ucp = U * 2 * z / (1 + z);
                Uc = (System.Math.Pow((H0 / D50), 0.14)) * (System.Math.Sqrt((17.6 * (rs - r) / r * D50) + 6.05e-7 * (10 + H0) / (System.Math.Pow(D50, 0.72))));
                hs = System.Math.Round((H0 * (System.Math.Pow((Ucp / Uc), n) - 1)), 3);
                textBox9.Text = hs + "米";
                return;
            }
        }

        /// <summary>
        /// Resets the form to its empty state; the window's fields keep whatever the last
        /// successful calculation stored.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            //清空
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            // Setting IsChecked to false raises no Checked event, so the labels are restored
            // explicitly below to remove any η suffix left by a Checked handler.
            radioButton1.IsChecked = false;
            radioButton2.IsChecked = false;
            radioButton3.IsChecked = false;
            radioButton4.IsChecked = false;
            radioButton5.IsChecked = false;
            radioButton6.IsChecked = false;
            radioButton7.IsChecked = false;
            radioButton8.IsChecked = false;
            radioButton9.IsChecked = false;
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
            // Returns focus to the first input, the same place the empty-field check starts.
            textBox1.Focus();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each Checked handler appends the η value to its own label and rewrites all eight others
        /// to their plain angle text. That way a label previously showing η is cleared when the
        /// selection moves.
        /// </summary>
        private void radioButton1_Checked(object sender, RoutedEventArgs e)
        {
            radioButton1.Content = "α≤15°η=1.00";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {
            // Same pattern as radioButton1_Checked: this label gains η=1.25 and the others revert.
            radioButton2.Content = "α=20°η=1.25";
            radioButton1.Content = "α≤15°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton3_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=1.50 and the others revert to plain angles.
            radioButton3.Content = "α=30°η=1.50";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton4_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=1.75 and the others revert to plain angles.
            radioButton4.Content = "α=40°η=1.75";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton5_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=2.00 and the others revert to plain angles.
            radioButton5.Content = "α=50°η=2.00";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton6_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=2.25 and the others revert to plain angles.
            radioButton6.Content = "α=60°η=2.25";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton7_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=2.50 and the others revert to plain angles.
            radioButton7.Content = "α=70°η=2.50";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton8.Content = "α=80°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton8_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=2.75 and the others revert to plain angles.
            radioButton8.Content = "α=80°η=2.75";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton9.Content = "α=90°";
        }

        private void radioButton9_Checked(object sender, RoutedEventArgs e)
        {
            // This label gains η=3.00 and the others revert to plain angles.
            radioButton9.Content = "α=90°η=3.00";
            radioButton1.Content = "α≤15°";
            radioButton2.Content = "α=20°";
            radioButton3.Content = "α=30°";
            radioButton4.Content = "α=40°";
            radioButton5.Content = "α=50°";
            radioButton6.Content = "α=60°";
            radioButton7.Content = "α=70°";
            radioButton8.Content = "α=80°";
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
           
        }
    }
}
