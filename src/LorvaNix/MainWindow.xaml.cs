/*
 * Runs a two-player noughts-and-crosses game on nine buttons. Clicking an empty button places the
 * current mark. CheckWinner then tests every line for that mark before the turn passes to the
 * other player. A win colours the line, shows a MessageWindow and blocks the rest of the board,
 * while a ninth move that completes no line shows a draw. Restart clears the board and the move
 * count.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LorvaNix
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds Button1 to Button9 in order, so index n is button n+1, and ColorButtons takes
        /// these indices.
        /// </summary>
        Button[] buttons;
        /// <summary>
        /// Mark of the player whose turn it is, switching between "x" and "o" after each placed
        /// mark.
        /// </summary>
        String player = "x";
        /// <summary>
        /// Number of marks placed this game, so 9 means the board is full.
        /// </summary>
        int clicks = 0;

        public MainWindow()
        {

            InitializeComponent();
            // Must follow InitializeComponent, which creates the named buttons.
            buttons = new Button[] { Button1, Button2, Button3, Button4, Button5, Button6, Button7, Button8, Button9 };
        }
        
        private void Button_Click(object sender, RoutedEventArgs e)
        {
         
            // if button is empty and player is toggled
            Button btn = (Button)sender;
            // Only empty buttons accept a move, and after a win the remaining ones hold a space,
            // so they are skipped too.
            if (String.IsNullOrEmpty((String)btn.Content))
            {
                clicks++;
                btn.Content = player;
                // Checked before the turn switches, so the line colour and win message use the
                // mark just placed.
                CheckWinner();


                if (player == "x")
                {
                    btn.Foreground = Brushes.Red;
                    player = "o";
                }
                else
                {
                    btn.Foreground = Brushes.Blue;
                    player = "x";
                }
            }

        }
        /// <summary>
        /// Tests the eight rows, columns and diagonals for the current player's mark. The draw
        /// branch runs only when no line matched, so a line completed on the ninth move counts as a
        /// win. Example: x on Button1, Button5 and Button9 colours indices 0, 4 and 8.
        /// </summary>
        private void CheckWinner()
        {
           

                if (Button1.Content == player && Button2.Content == player && Button3.Content == player)
                {
                    ColorButtons(0, 1, 2);
                    SomeoneHasWon();
                }
                else if (Button1.Content == player && Button5.Content == player && Button9.Content == player)
                {
                    ColorButtons(0, 4, 8);
                    SomeoneHasWon();
                }
                else if (Button2.Content == player && Button5.Content == player && Button8.Content == player )
                {
                    ColorButtons(1, 4, 7);
                    SomeoneHasWon();
                }
                else if (Button3.Content == player && Button5.Content == player && Button7.Content == player)
                {
                    ColorButtons(2, 4, 6);
                    SomeoneHasWon();
                }
                else if (Button4.Content == player && Button5.Content == player && Button6.Content == player)
                {
                    ColorButtons(3, 4, 5);
                    SomeoneHasWon();
                }
                else if (Button7.Content == player && Button8.Content == player && Button9.Content == player )
                {
                    ColorButtons(6, 7, 8);
                    SomeoneHasWon();
                }
                else if (Button1.Content == player && Button4.Content == player && Button7.Content == player )
                {
                    ColorButtons(0, 3, 6);
                    SomeoneHasWon();
                }
                else if (Button3.Content == player && Button6.Content == player && Button9.Content == player)
                {
                    ColorButtons(2, 5, 8);
                    SomeoneHasWon();
                }else if (clicks == 9)
            {
                MessageWindow messageWindow = new MessageWindow("Draw");
                
                messageWindow.Show();

            }
            
              

        }
        private void ColorButtons(int v1, int v2, int v3)
        {
           // Red stands for x and blue for o, matching the text colours set in Button_Click.
           if(player == "x")
            {
                buttons[v1].Background = Brushes.Red;
                buttons[v2].Background = Brushes.Red;
                buttons[v3].Background = Brushes.Red;
            }
            else
            {
                buttons[v1].Background = Brushes.Blue;
                buttons[v2].Background = Brushes.Blue;
                buttons[v3].Background = Brushes.Blue;
            }
        }
        private void SomeoneHasWon()
        {

            MessageWindow messageWindow = new MessageWindow("Player "+ player+ " has won!");
            
            messageWindow.Show();
            foreach (Button btn in buttons)
            {
                
                // A space makes IsNullOrEmpty false, which stops further moves until Restart.
                if (String.IsNullOrEmpty((String)btn.Content))
                {
                    btn.Content = " ";
                }
            } 
           
        }

        private void Restart_Click(object sender, RoutedEventArgs e)
        {
            foreach (Button btn in buttons)
            {
                
                    // Empty content makes every cell playable again, but the player mark keeps its
                    // current value.
                    btn.Content = "";
                    btn.Background = Brushes.White;
                
            }
            clicks = 0;
        }
    }
}
