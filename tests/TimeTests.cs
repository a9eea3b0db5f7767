/*
 * Calls Program.Time directly after setting the date, clock and stats by hand. The tests check day
 * and month rollover, credit and rent payments, the birthday gift, the cost of poor sleep and the
 * Tab stat sheet.
 */
using d;
using Xunit;
using static GameTests.Game;

namespace GameTests
{
	public class TimeTests
	{
		[Fact]
		public void NewDayTakesCreditPayment()
		{
			Play();
			Program.month=5;
			Program.chislo=10;
			Program.t2=23;
			Program.t1=70;
			Program.credit=50;
			Program.Time();
			// From 23 h 70 min one call gives 0 h 10 min on day 11. Gold ends at 44 and credit
			// drops from 50 to 45.
			Assert.Equal(new[]{10,0,11,44,45},new[]{Program.t1,Program.t2,Program.chislo,Program.gold,Program.credit});
			Program.credit=5;//последний платёж
			Program.zaim=true;
			Program.t2=24;
			Program.Time();
			// With credit at 5 the last payment clears zaim.
			Assert.False(Program.zaim);
		}
		
		[Fact]
		public void NewMonthTakesRent()
		{
			Play();
			Program.month=4;
			Program.chislo=31;
			Program.jitie=1;
			Program.gold=200;
			Program.Time();
			// Day 31 of month 4 rolls to day 1 of month 5, with jitie set to 1 taking gold from
			// 200 to 50.
			Assert.Equal(new[]{5,1,50},new[]{Program.month,Program.chislo,Program.gold});
		}
		
		[Fact]
		public void BirthdayAddsGiftToMoney()
		{
			Play();
			Program.dr=Program.chislo;
			Program.mr=Program.month;
			Program.Time();
			Assert.InRange(Program.gold,70,85);//50$ и подарок
		}
		
		[Fact]
		public void PoorSleepCostsCareerAndMood()
		{
			Play();
			Program.son=10;
			Program.Time();
			// son at 10 lowers career from 80 to 75 and leaves mood at 40.
			Assert.Equal(new[]{75,40},new[]{Program.kar,Program.nastr});
		}
		
		[Fact]
		public void TabShowsSheetAndHidesIt()
		{
			Play();
			Program.gold=77;
			Press(Tab);
			Assert.Equal("Денег________77",Text(Program.txt.NullBasedArray[5-1]));
			Assert.Equal("Карьера______80",Text(Program.txt.NullBasedArray[6-1]));
			Press(D);
			// With the sheet open, D does not move the player: x stays 400 instead of becoming
			// 410.
			Assert.Equal(400,Program.xPlayer);
			Press(Tab);
			Assert.False(OnScreen(Program.txt.NullBasedArray[5-1]));
			Assert.False(OnScreen(Program.svitok));
			Place(520,150);
			Press(E);//планшет у кровати
			Press(Tab);
			// Tab pressed while the tablet is open leaves nadejda false.
			Assert.False(Program.nadejda);
		}
	}
}
