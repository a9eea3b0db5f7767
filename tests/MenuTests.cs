/*
 * Drives the tablet menus at the bed and at building counters. Each test places the player beside
 * one, presses E to open the tablet and clicks an option square. It then checks the stats, the
 * texts in txt and whether the tablet picture is still drawn.
 */
using d;
using Xunit;
using static GameTests.Game;

namespace GameTests
{
	//квадраты вариантов на планшете
	public class MenuTests
	{
		/// <summary>
		/// These are the y positions of option squares 1, 2, 3 and 5. Clicks use x from 525 to 529,
		/// inside the square column.
		/// </summary>
		const int Y1=112,Y2=161,Y3=205,Y5=299;
		
		[Fact]
		public void SleepingThreeHoursRestsAndTakesFoodAndWater()
		{
			Play();
			Program.son=50;
			Place(520,150);//у кровати
			Press(E);
			Assert.True(Program.spat);
			Click(525,Y1);
			// Option 1 sleeps three hours. From Play's noon, t2 becomes 15 and son goes from 50 to
			// 55, while food and water fall to 8.
			Assert.Equal(new[]{55,8,8,15},new[]{Program.son,Program.food,Program.water,Program.t2});
			Assert.False(Program.spat);
			Assert.False(OnScreen(Program.plan));
		}
		
		[Fact]
		public void ShopSellsFifthDrinkThenOpensMenuAgain()
		{
			Play();
			Enter(104,210);
			Program.gold=200;
			Place(150,207);//у прилавка
			Press(E);
			Click(525,Y1);//напитки
			// Slot 6 lists the fifth drink at 180. Buying it takes gold from 200 to 20 and water
			// to 35, and the next E brings back the menu with its title in slot 1.
			Assert.Equal("Квас(-180$)",Text(Program.txt.NullBasedArray[6-1]));
			Click(529,Y5);
			Assert.Equal(20,Program.gold);
			Assert.Equal(35,Program.water);
			Press(E);
			Assert.Equal("Меню",Text(Program.txt.NullBasedArray[1-1]));
			Assert.True(OnScreen(Program.plan));
		}
		
		[Fact]
		public void ShopWithoutMoneySellsNothingAndSaysSoThenSellsFifthDish()
		{
			Play();
			Enter(104,210);
			Program.gold=5;
			Place(150,207);
			Press(E);
			Click(525,Y2);//закуски
			Click(529,Y5);
			// With 5 gold the purchase is refused and food stays 10. The message shows in slot 7
			// and the tablet stays open.
			Assert.Equal(5,Program.gold);
			Assert.Equal(10,Program.food);
			Assert.Equal("Недостаточно денег",Text(Program.txt.NullBasedArray[7-1]));
			Assert.True(OnScreen(Program.txt.NullBasedArray[7-1]));
			Assert.True(OnScreen(Program.plan));
			Program.gold=250;
			Click(529,Y5);
			// The fifth dish costs 210: gold goes from 250 to 40 and food from 10 to 60.
			Assert.Equal(40,Program.gold);
			Assert.Equal(60,Program.food);
		}
		
		[Fact]
		public void ClubGamePaysForMood()
		{
			Play();
			Enter(224,310);
			Program.gold=100;
			Place(115,215);//у стойки
			Press(E);
			Click(526,Y2);
			// Option 2 costs 50 gold and leaves mood at 65.
			Assert.Equal(50,Program.gold);
			Assert.Equal(65,Program.nastr);
		}
		
		[Fact]
		public void HospitalCureHealsAndClosesTablet()
		{
			Play();
			Enter(454,420);
			Program.gold=100;
			Program.hp=50;
			Place(610,220);//у стойки
			Press(E);
			Click(525,Y1);
			Assert.Equal(50,Program.gold);
			// Option 1 costs 50 gold and raises hp from 50 to 60, then closes the tablet and its
			// title.
			Assert.Equal(60,Program.hp);
			Assert.False(OnScreen(Program.plan));
			Assert.False(OnScreen(Program.txt.NullBasedArray[1-1]));
		}
		
		[Fact]
		public void BankLendsOneCreditAtATime()
		{
			Play();
			Enter(614,180);
			Place(382,140);//у банка
			Press(E);
			Click(526,Y2);
			// The loan adds 100 to gold and records 100 as credit. A second request while credit
			// is owed changes nothing and leaves the tablet open.
			Assert.Equal(new[]{150,100},new[]{Program.gold,Program.credit});
			Assert.False(OnScreen(Program.txt.NullBasedArray[1-1]));
			Press(E);
			Click(525,Y1);
			Assert.Equal(new[]{150,100},new[]{Program.gold,Program.credit});
			Assert.True(OnScreen(Program.plan));
		}
		
		[Fact]
		public void ShiftPaysAndBuildsCareer()
		{
			Play();
			Enter(614,180);
			Place(172,300);//у сборки
			Press(E);
			// One shift from noon gives gold 55 and career 83, uses food and water down to 7, and
			// moves t2 to 15.
			Assert.Equal(new[]{55,83,7,7,15},new[]{Program.gold,Program.kar,Program.food,Program.water,Program.t2});
		}
		
		[Fact]
		public void PromotionNeedsCareerThenTransport()
		{
			Play();
			Enter(614,180);
			Place(472,150);//у сотрудника
			Press(E);
			Assert.Equal("К сожалению у вас",Text(Program.txt.NullBasedArray[2-1]));
			Press(E);
			Program.kar=100;
			Press(E);
			// At the starting career of 80 the worker refuses. At 100, rank 2 sets zarp to 15 and
			// resets kar to 0. The next rise at 100 asks for better transport instead, and rank 10
			// does not rise.
			Assert.Equal(new[]{2,15,0},new[]{Program.r,Program.zarp,Program.kar});
			Press(E);
			Program.kar=100;
			Press(E);
			Assert.Equal(2,Program.r);
			Assert.Equal("Прикупите транспорт получше",Text(Program.txt.NullBasedArray[4-1]));
			Press(E);
			Program.r=10;//президент
			Press(E);
			Assert.Equal(10,Program.r);
		}
	}
}
