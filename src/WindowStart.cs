/*
 * Runs a memorization drill over rows of CData.listData. The left column shows the asked field of
 * one row, and the right column shows the chosen answer fields under headers from CData.strHead.
 * The constructor reads the CData settings once to build listIdx and the layout, then picks the
 * first row index. Each call to next alternates two phases tracked by displayAnswer: first it
 * shows a question, then it reveals the answers and moves idxQuestion on. Calls come from the
 * button in manual mode or from the timer in auto mode.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WFO = System.Windows.Forms;

namespace ElementSymbolMemorizeAssistant
{
	public enum EQuestion { ENumber, ESymbol, EJapanese, EEnglish, EPeriod }
	public enum ERange { EAll, E3rdPeriod, ECustom }

	public class WindowStart : Window
	{
		private Random rnd;

		Grid grid = new Grid();

		Grid gridL = new Grid();
		Grid gridR = new Grid();

		Button btnClose = new Button();
		Button btnStart = new Button();
		
		RowDefinition rowDef1 = new RowDefinition();
		RowDefinition rowDef2 = new RowDefinition();

		ColumnDefinition colDef1 = new ColumnDefinition();
		ColumnDefinition colDef2 = new ColumnDefinition();

		Viewbox box1 = new Viewbox();
		Viewbox box2 = new Viewbox();

		/// <summary>
		/// Column indices into each CData.listData row and into CData.strHead, one per selected
		/// answer field, in fixed order; 0 to 4 match EQuestion values and 5, 6 and 7 stand for the
		/// three extra flags.
		/// </summary>
		List<int> listIdx = new List<int>();

		List<RowDefinition> listRow = new List<RowDefinition>();
		/// <summary>
		/// Two labels per listIdx entry, interleaved: even positions are headers and odd positions
		/// are the value labels that next overwrites; listView holds their Viewboxes in the same
		/// order.
		/// </summary>
		List<Label> listLabel = new List<Label>();
		List<Label> listLabel2 = new List<Label>();
		List<Viewbox> listView = new List<Viewbox>();

		Label labelL1 = new Label();
		Label labelL2 = new Label();
		Label labelL3 = new Label();
		Label labelL4 = new Label();
		
		/// <summary>
		/// Zero-based row index; the settings bounds are shifted down by one wherever this is set,
		/// so minQuestion 1 maps to row 0.
		/// </summary>
		int idxQuestion = 0;

		WFO.Timer timer = new WFO.Timer();

		/// <summary>
		/// False while the next step should show a question, true while it should reveal that
		/// question's answers; starting false makes the first step a question.
		/// </summary>
		bool displayAnswer = false;

		public WindowStart()
		{
			rnd = new Random( Environment.TickCount );

			Title = "元素記号 暗記アシスタント";

			WindowState = WindowState.Maximized;

			// The Windows Forms timer takes milliseconds, so an update speed of 1.5 becomes 1500;
			// the cast drops any fraction of a millisecond.
			timer.Interval = ( int )( CData.updateSpeed * 1000 );
			timer.Tick += timer_Tick;

			btnClose.Content = "閉じる";
			btnStart.Content = CData.bAuto ? "開始" : "次へ";

			btnClose.Click += btnClose_Click;
			btnStart.Click += btnStart_Click;
			Closed += WindowStart_Closed;
			
			rowDef1.Height = new GridLength( 1, GridUnitType.Star );
			rowDef2.Height = new GridLength( 80 );

			grid.RowDefinitions.Add( rowDef1 );
			grid.RowDefinitions.Add( rowDef2 );

			grid.ColumnDefinitions.Add( colDef1 );
			grid.ColumnDefinitions.Add( colDef2 );
			
			listIdx.Clear();
			if( CData.bNumber ) listIdx.Add( ( int )EQuestion.ENumber );
			if( CData.bSymbol ) listIdx.Add( ( int )EQuestion.ESymbol );
			if( CData.bJapanese ) listIdx.Add( ( int )EQuestion.EJapanese );
			if( CData.bEnglish ) listIdx.Add( ( int )EQuestion.EEnglish );
			if( CData.bPeriod ) listIdx.Add( ( int )EQuestion.EPeriod );
			if( CData.bTribe ) listIdx.Add( 5 );
			if( CData.bClassification ) listIdx.Add( 6 );
			if( CData.bState ) listIdx.Add( 7 );
			
			// Two rows per selected field, a header at 1 star and its value at 4 stars, so three
			// fields give gridR six rows split 1:4:1:4:1:4.
			for( int i = 0; i < listIdx.Count; i ++ )
			{
				// 右側
				RowDefinition rowDefR1 = new RowDefinition();
				rowDefR1.Height = new GridLength( 1, GridUnitType.Star );
				gridR.RowDefinitions.Add( rowDefR1 );
				RowDefinition rowDefR2 = new RowDefinition();
				rowDefR2.Height = new GridLength( 4, GridUnitType.Star );
				gridR.RowDefinitions.Add( rowDefR2 );
			}

			// 左側
			RowDefinition def0_0 = new RowDefinition();
			def0_0.Height = new GridLength( 1, GridUnitType.Star );
			gridL.RowDefinitions.Add( def0_0 );
			RowDefinition def1_0 = new RowDefinition();
			def1_0.Height = new GridLength( 4, GridUnitType.Star );
			gridL.RowDefinitions.Add( def1_0 );
			// Period questions show two values on the left, the period and the column 5 field, so
			// two more rows are added.
			if( CData.eQuestion == EQuestion.EPeriod )
			{
				RowDefinition def2_0 = new RowDefinition();
				def2_0.Height = new GridLength( 1, GridUnitType.Star );
				gridL.RowDefinitions.Add( def2_0 );
				RowDefinition def3_0 = new RowDefinition();
				def3_0.Height = new GridLength( 4, GridUnitType.Star );
				gridL.RowDefinitions.Add( def3_0 );
			}
			
			Viewbox boxL_0_0 = new Viewbox();
			boxL_0_0.Stretch = System.Windows.Media.Stretch.Uniform;
			switch( CData.eQuestion )
			{
				case EQuestion.ENumber:
					labelL1.Content = "原子番号";
					break;
				case EQuestion.ESymbol:
					labelL1.Content = "元素記号";
					break;
				case EQuestion.EJapanese:
					labelL1.Content = "日本語名";
					break;
				case EQuestion.EEnglish:
					labelL1.Content = "英語名";
					break;
				case EQuestion.EPeriod:
					labelL1.Content = "周期";
					break;
			}
			labelL1.Foreground = Brushes.DarkGreen;
			boxL_0_0.Child = labelL1;
			Grid.SetColumn( boxL_0_0, 0 );
			Grid.SetRow( boxL_0_0, 0 );
			Viewbox boxL_1_0 = new Viewbox();
			boxL_1_0.Stretch = System.Windows.Media.Stretch.Uniform;
			labelL2.Content = "-";
			boxL_1_0.Child = labelL2;
			Grid.SetColumn( boxL_1_0, 0 );
			Grid.SetRow( boxL_1_0, 1 );
			Viewbox boxL_0_1 = new Viewbox();
			Viewbox boxL_1_1 = new Viewbox();
			if( CData.eQuestion == EQuestion.EPeriod )
			{
				boxL_0_1.Stretch = System.Windows.Media.Stretch.Uniform;
				labelL3.Content = "族";
				labelL3.Foreground = Brushes.DarkGreen;
				boxL_0_1.Child = labelL3;
				Grid.SetColumn( boxL_0_1, 0 );
				Grid.SetRow( boxL_0_1, 2 );
				boxL_1_1.Stretch = System.Windows.Media.Stretch.Uniform;
				labelL4.Content = "-";
				boxL_1_1.Child = labelL4;
				Grid.SetColumn( boxL_1_1, 0 );
				Grid.SetRow( boxL_1_1, 3 );
			}

			// 右側
			for( int i = 0; i < listIdx.Count; i ++ )
			{
				Viewbox boxR_0 = new Viewbox();
				boxR_0.Stretch = System.Windows.Media.Stretch.Uniform;
				Label label = new Label();
				label.Content = CData.strHead[ listIdx[ i ] ];
				label.Foreground = Brushes.DarkRed;
				boxR_0.Child = label;
				Grid.SetColumn( boxR_0, 1 );
				// The header goes in row i*2 and its value in row i*2+1; the value label gets
				// attached to its Viewbox in the loop further down.
				Grid.SetRow( boxR_0, i * 2 );
				listLabel.Add( label );
				listView.Add( boxR_0 );
				Viewbox boxR_1 = new Viewbox();
				boxR_1.Stretch = System.Windows.Media.Stretch.Uniform;
				Label label1 = new Label();
				label1.Content = "-";
				Grid.SetColumn( boxR_1, 1 );
				Grid.SetRow( boxR_1, i * 2 + 1 );
				listLabel.Add( label1 );
				listView.Add( boxR_1 );
			}

			Grid.SetRow( gridL, 0 );
			Grid.SetRow( gridR, 0 );
		
			Grid.SetColumn( gridL, 0 );
			Grid.SetColumn( gridR, 1 );
			
			Grid.SetRow( box1, 1 );
			Grid.SetRow( box2, 1 );

			Grid.SetColumn( box1, 0 );
			Grid.SetColumn( box2, 1 );
			
			box1.Stretch = System.Windows.Media.Stretch.Uniform;
			box2.Stretch = System.Windows.Media.Stretch.Uniform;
			
			for( int i = 0; i < listIdx.Count; i ++ )
			{
				listView[ i * 2 + 0 ].Child = listLabel[ i * 2 + 0 ];
				listView[ i * 2 + 1 ].Child = listLabel[ i * 2 + 1 ];
			}

			box1.Child = btnStart;
			box2.Child = btnClose;

			// 左側
			gridL.Children.Add( boxL_0_0 );
			gridL.Children.Add( boxL_1_0 );
			if( CData.eQuestion == EQuestion.EPeriod )
			{
				gridL.Children.Add( boxL_0_1 );
				gridL.Children.Add( boxL_1_1 );
			}
			
			// 右側
			for( int i = 0; i < listIdx.Count; i ++ )
			{
				gridR.Children.Add( listView[ i * 2 + 0 ] );
				gridR.Children.Add( listView[ i * 2 + 1 ] );
			}

			gridL.ShowGridLines = true;
			gridR.ShowGridLines = true;
			grid.ShowGridLines = true;
			
			grid.Children.Add( gridL );
			grid.Children.Add( gridR );
			grid.Children.Add( box1 );
			grid.Children.Add( box2 );
			
			Content = grid;

			// 出題順
			if( CData.orderRandom )
			{
				getNextQuestionNumberRandom();
			}
			else
			{
				idxQuestion = CData.minQuestion - 1;
			}
		}

		void btnClose_Click( object sender, RoutedEventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Closing the drill by any means releases the timer, so it no longer ticks on the closed
		/// window.
		/// </summary>
		void WindowStart_Closed( object sender, EventArgs e )
		{
			timer.Dispose();
		}

		void btnStart_Click( object sender, RoutedEventArgs e )
		{
			// In auto mode a click pauses or resumes the timer, whose ticks then call next; the
			// button text names what the following click will do.
			if( CData.bAuto )
			{
				if( timer.Enabled )
				{
					timer.Stop();
					btnStart.Content = "開始";
				}
				else
				{
					timer.Start();
					btnStart.Content = "停止";
				}
			}
			else
			{
				next();
			}
		}

		void timer_Tick( object sender, EventArgs e )
		{
			next();
		}

		private void next()
		{
			// Answer phase: each value label gets the current row's field, then idxQuestion
			// advances, so these answers stay visible until the next question phase blanks them.
			if( displayAnswer )
			{
				for( int i = 0; i < listIdx.Count; i ++ )
				{
					listLabel[ i * 2 + 1 ].Content = CData.listData[ idxQuestion ][ listIdx[ i ] ];
				}
				displayAnswer = false;

				getNextQuestionNumber();
			}
			else
			{
				// Question phase: the left labels show the asked field of the current row and the
				// right value labels are emptied.
				if( CData.eQuestion == EQuestion.EPeriod )
				{
					labelL2.Content = CData.listData[ idxQuestion ][ ( int )EQuestion.EPeriod ];
					// Column 5 is the same field that the bTribe flag adds to the answer list.
					labelL4.Content = CData.listData[ idxQuestion ][ 5 ];
				}
				else
				{
					labelL2.Content = CData.listData[ idxQuestion ][ ( int )CData.eQuestion ];
				}

				for( int i = 0; i < listIdx.Count; i ++ )
				{
					listLabel[ i * 2 + 1 ].Content = "";
				}
				displayAnswer = true;
			}
		}

		private void getNextQuestionNumber()
		{
			if( CData.orderRandom ) getNextQuestionNumberRandom();
			else getNextQuestionNumberIncrement();
		}

		private void getNextQuestionNumberIncrement()
		{
			// Steps forward until maxQuestion minus one, then wraps to minQuestion minus one; with
			// minQuestion 3 and maxQuestion 5 the index runs 2, 3, 4, 2.
			idxQuestion = ( CData.maxQuestion - 1 ) > idxQuestion ? idxQuestion + 1 : CData.minQuestion - 1;
		}

		private void getNextQuestionNumberRandom()
		{
			// Random.Next excludes its upper bound, so minQuestion 1 and maxQuestion 18 give rows
			// 0 to 17; the same row can come up twice in a row.
			idxQuestion = rnd.Next( CData.minQuestion - 1, CData.maxQuestion );
		}
	}
}
