/*
 * Checks movement and scene changes by pressing keys through the game's own handlers. It covers
 * the home start position, steps and blocking, the facing sprite on key release, walls turning
 * see-through behind the player, and entering each building from the map and leaving through its
 * door.
 */
using d;
using Xunit;
using static GameTests.Game;

namespace GameTests
{
	public class WalkTests
	{
		[Fact]
		public void StartOpensHomeSceneWithPlayer()
		{
			Start();
			Assert.True(Program.Home);
			// The player starts in the home scene at 400,300.
			Assert.Equal(400,Program.objectPlayer.Left);
			Assert.Equal(300,Program.objectPlayer.Top);
		}
		
		[Fact]
		public void StepMovesPlayerAndFurnitureOrBorderStopsIt()
		{
			Play();
			Press(D);
			// One D step moves 10 pixels. Beside the bed the step is refused, and on the map W
			// reaches 100 and then stops at the grass by the home door.
			Assert.Equal(410,Program.objectPlayer.Left);
			Place(520,150);//у кровати
			Press(D);
			Assert.Equal(520,Program.xPlayer);
			ToMap();
			Press(W);
			Assert.Equal(100,Program.yPlayer);
			Press(W);//трава у двери дома
			Assert.Equal(100,Program.yPlayer);
		}
		
		[Fact]
		public void ReleasedKeyFacesPlayerUnlessSheetIsOpen()
		{
			Play();
			Press(A);
			// Releasing A sets the left-facing sprite. With the sheet open, a released D leaves it
			// unchanged.
			Assert.EndsWith("Player2(2).png",Program.spritePlayer);
			Press(Tab);
			GraphABC.GraphABC.OnKeyUp(D);
			Assert.EndsWith("Player2(2).png",Program.spritePlayer);
		}
		
		[Theory]
		[InlineData(0,0,400,360,S,W,"заготовки по картинкам/Игровая среда/стена(полу)2.png","заготовки по картинкам/Игровая среда/стена.png")]
		[InlineData(104,210,340,447,A,D,"заготовки по картинкам/Игровая среда/Магазин/стена(полу).png","заготовки по картинкам/Игровая среда/Магазин/стена.png")]
		[InlineData(454,420,30,300,S,W,"заготовки по картинкам/Игровая среда/больница/Стена(полу).png","заготовки по картинкам/Игровая среда/больница/Стена.png")]
		public void WallTurnsSeeThroughBehindPlayerAndBack(int mapX,int mapY,int x,int y,int behind,int back,string seeThrough,string solid)
		{
			Play();
			if(mapX>0)
			{
				Enter(mapX,mapY);
			}
			Place(x,y);
			Press(behind);
			Press(behind);//стена смотрит, где игрок стоял до шага
			Assert.True(Program.proza);
			Assert.Equal(seeThrough,Program.spriteFon);
			Press(back);
			Press(back);
			// Three steps back are needed before the wall turns solid again, because it reacts to
			// the place before each step.
			Press(back);
			Assert.False(Program.proza);
			Assert.Equal(solid,Program.spriteFon);
		}
		
		[Theory]
		[InlineData(374,110,"Home",40,290)]
		[InlineData(104,210,"Mart",350,537)]
		[InlineData(614,180,"Work",742,70)]
		[InlineData(224,310,"Funclub",115,525)]
		[InlineData(454,420,"hospital",20,300)]
		public void EntersBuildingFromMapAndLeavesToSavedPlace(int mapX,int mapY,string building,int doorX,int doorY)
		{
			Play();
			Enter(mapX,mapY);
			Assert.False(Program.Map);
			// The building flag is read by its field name. After leaving by the door, the player
			// is back on the map at the point where the building was entered.
			Assert.True((bool)typeof(Program).GetField(building).GetValue(null));
			Place(doorX,doorY);
			Press(E);
			Assert.True(Program.Map);
			Assert.False((bool)typeof(Program).GetField(building).GetValue(null));
			Assert.Equal(mapX,Program.xPlayer);
			Assert.Equal(mapY,Program.yPlayer);
		}
	}
}
