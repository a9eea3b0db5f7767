using System;
using System.Drawing;
using ABCObjects;
using GraphABC;
using PABCSystem;
namespace d
{
	public partial class Program
	{
		public static int xPlayer=0;
		public static int yPlayer=0;
		public static int speedPlayer=0;
		public static int navigation=0;
		public static int hod=0;
		public static int intr=0;
		public static int num=0;
		public static int proverka=0;
		public static int mxPlayer=0;
		public static int myPlayer=0;
		public static Text save1=null;
		public static Text save2=null;
		public static Text save3=null;
		public static Text save4=null;
		public static Text save5=null;
		public static bool proza=false;
		public static bool Home=false;
		public static bool Map=false;
		public static bool Mart=false;
		public static bool Work=false;
		public static bool Funclub=false;
		public static bool hospital=false;
		public static bool nadejda=false;
		public static bool GM=false;
		public static bool vrem=false;
		public static bool m=false;
		public static bool nedostatok=false;
		public static bool spat=false;
		public static bool men=false;
		public static bool est=false;
		public static bool pit=false;
		public static bool have=false;
		public static bool bank=false;
		public static bool nework=false;
		public static bool rabotat=false;
		public static bool zaim=false;
		public static bool heal=false;
		public static string spritePlayer="";
		public static string spriteFon="";
		public static string hp_s="";
		public static string water_s="";
		public static string food_s="";
		public static string son_s="";
		public static string gold_s="";
		public static string kar_s="";
		public static string zarp_s="";
		public static string nastr_s="";
		public static int hp=0;
		public static int gold=0;
		public static int food=0;
		public static int water=0;
		public static int son=0;
		public static int nastr=0;
		public static int zarp=0;
		public static int kar=0;
		public static int voz=0;
		public static int year=0;
		public static int month=0;
		public static int chislo=0;
		public static int t1=0;
		public static int t2=0;
		public static int jitie=0;
		public static int car=0;
		public static int med=0;
		public static int dr=0;
		public static int mr=0;
		public static int credit=0;
		public static int schet=0;
		public static int dolg=0;
		public static int r=0;
		public static int kon=0;
		public static int prichina=0;
		public static int skill=0;
		public static int cena=0;
		public static int tchk=0;
		public static PictureABC objectPlayer=null;
		public static PictureABC svitok=null;
		public static PictureABC fon=null;
		public static PictureABC chas=null;
		public static PictureABC plan=null;
		public static PictureABC main=null;
		public static bool modulesInitialized=false;
		[STAThread]
		public static void Main()
		{
			InitModules();
			InitVariables();
			InitGame();
			GraphABC_implementation______.GraphABC_implementation______.dn();
			PABCSystem_implementation______.PABCSystem_implementation______.dj();
		}
		
		public static void winGame()
		{
			//окно
			GraphABC.GraphABC.Window().Caption = "Game of Luck";
			GraphABC.GraphABC.Window().SetSize(800,600);
			GraphABC.GraphABC.Window().CenterOnScreen();
			GraphABC.GraphABC.Window().IsFixedSize = true;
			
		}
		
		public static void CleanWord()//очищение слов характеристик
		{
			num=1;
			do
			{
				try
				{
					txt.NullBasedArray[num-1].Destroy();
				}
				catch(Exception)
				{
					break;
				}
				num=num+1;
			}
			while(!(num==21));
			
		}
		
		public static void Time()//время
		{
			
			vrem=true;
			//часы анимация
			spriteFon=@"заготовки по картинкам/Игровая среда/время/часы.png";
			chas=new PictureABC(0,0,spriteFon);
			PABCSystem.PABCSystem.Sleep(1000);
			spriteFon=@"заготовки по картинкам/Игровая среда/время/часы2.png";
			chas.ChangePicture(spriteFon);
			PABCSystem.PABCSystem.Sleep(1000);
			spriteFon=@"заготовки по картинкам/Игровая среда/время/часы3.png";
			chas.ChangePicture(spriteFon);
			PABCSystem.PABCSystem.Sleep(1000);
			spriteFon=@"заготовки по картинкам/Игровая среда/время/часы4.png";
			chas.ChangePicture(spriteFon);
			PABCSystem.PABCSystem.Sleep(1000);
			chas.Destroy();
			
			vrem=false;
			while(true)
			{
				if(!(t1>=60))
				{
					break;
				}
				t1=t1-60;
				t2=t2+1;
			}
			
			if(!(t2<24))//новый день
			{
				if(gold<0)//в минус попал
				{
					dolg=dolg+1;
				}
				t2=t2-24;
				chislo=chislo+1;
				kon=0;
				if(credit>0)
				{
					gold=gold-6;
					credit=credit-5;
					if(credit==0)
					{
						zaim=false;
					}
				}
			}
			
			if(month==2&chislo>28)//новый месяц(февраль)
			{
				chislo=chislo-28;
				month=month+1;
				if(jitie==1)
				{
					gold=gold-150;
				}
				if(jitie==2)
				{
					gold=gold-250;
				}
				if(schet==1)
				{
					gold=gold+3*zarp;
				}
			}
			if((month==4|month==6|month==9|month==11)&chislo>30)//новый месяц(апрель,июнь,сентябрь,ноябрь)
			{
				chislo=chislo-30;
				month=month+1;
				if(jitie==1)
				{
					gold=gold-150;
				}
				if(jitie==2)
				{
					gold=gold-250;
				}
				if(schet==1)
				{
					gold=gold+3*zarp;
				}
			}
			if((month==1|month==3|month==5|month==7|month==8|month==10|month==12)&chislo>31)//новый месяц(январь,март,май,июль,август,октябрь,декабрь)
			{
				chislo=chislo-31;
				month=month+1;
				if(jitie==1)
				{
					gold=gold-150;
				}
				if(jitie==2)
				{
					gold=gold-250;
				}
				if(schet==1)
				{
					gold=gold+3*zarp;
				}
			}
			if(month>12)//новый год
			{
				year=year+1;
				month=1;
			}
			if(r==1)//профессия дворник
			{
				if(food<1)
				{
					food=1;
				}
				if(water<1)
				{
					water=1;
				}
				if(gold>60)//потолок зарплаты
				{
					gold=60;
				}
			}
			if(nastr<0)//карьера уменьшается при плохом настроении
			{
				kar=kar-2;
			}
			if(gold<0)//отрицательные деньги,уменьшение хп и настроение
			{
				hp=hp-10;
				nastr=nastr-15;
			}
			if(son<20&son>0)//отвратительный сон
			{
				kar=kar-5;
				nastr=nastr-10;
			}
			if(!(son>0))//не спит,уменьшение хп
			{
				kar=kar-10;
				hp=hp-20;
				nastr=nastr-15;
			}
			if(kar<0)//потеря карьеры
			{
				nastr=nastr-10;
				kar=0;
			}
			if(kon==0&dr==chislo&mr==month)//день рождения,добавление настроения,возраста,выдача подарка
			{
				voz=voz+1;
				kon=kon+1;
				gold=gold+PABCSystem.PABCSystem.Random(20,35);
				nastr=100;
				hp=hp+20;
			}
			if(food<0)
			{
				hp=hp-5;
			}
			if(water<0)
			{
				hp=hp-7;
			}
			if(son>100)
			{
				son=100;
			}
			if(kar>100)
			{
				kar=100;
			}
			if(hp>100)
			{
				hp=100;
			}
			nedostatok=false;
			CleanWord();
		}
		
		public static void MakeFunclub()//загрузка казино
		{
			Funclub=true;
			//границы
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/границы/границы1.png";
			gran.NullBasedArray[1-1]=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/границы/границы2.png";
			gran.NullBasedArray[2-1]=new PictureABC(73,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/границы/границы3.png";
			gran.NullBasedArray[3-1]=new PictureABC(553,184,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/границы/границы4.png";
			gran.NullBasedArray[4-1]=new PictureABC(201,472,spriteFon);
			//интерьер
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/казино.png";
			fon=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/стойка.png";
			interier.NullBasedArray[1-1]=new PictureABC(73,158,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/автоматы.png";
			interier.NullBasedArray[2-1]=new PictureABC(340,120,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/бильярд.png";
			interier.NullBasedArray[3-1]=new PictureABC(399,264,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/казино/стена.png";
			stena.NullBasedArray[1-1]=new PictureABC(201,407,spriteFon);
			//перемещение игрока
			xPlayer=115;
			yPlayer=505;
			objectPlayer.MoveTo(xPlayer,yPlayer);
			objectPlayer.ToFront();
		}
		
		public static void FunclubClear()//очищение казино
		{
			Funclub=false;
			fon.Destroy();
			intr=1;
			do
			{
				interier.NullBasedArray[intr-1].Destroy();
				intr=intr+1;
			}
			while(!(intr==4));
			num=1;
			do
			{
				gran.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==5));
			stena.NullBasedArray[1-1].Destroy();
		}
		
		public static void MakeWork()//загрузка работы
		{
			Work=true;
			//границы
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/границы/границы1.png";
			gran.NullBasedArray[1-1]=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/границы/границы2.png";
			gran.NullBasedArray[2-1]=new PictureABC(0,102,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/границы/границы3.png";
			gran.NullBasedArray[3-1]=new PictureABC(0,198,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/границы/границы4.png";
			gran.NullBasedArray[4-1]=new PictureABC(163,582,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/границы/границы5.png";
			gran.NullBasedArray[5-1]=new PictureABC(675,198,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/границы/границы6.png";
			gran.NullBasedArray[6-1]=new PictureABC(163,354,spriteFon);
			//интерьер
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/работа.png";
			fon=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/интерьер.png";
			interier.NullBasedArray[1-1]=new PictureABC(547,48,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/интерьер2.png";
			interier.NullBasedArray[2-1]=new PictureABC(578,87,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/интерьер3.png";
			interier.NullBasedArray[3-1]=new PictureABC(393,147,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/сборка1.png";
			interier.NullBasedArray[4-1]=new PictureABC(163,145,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/сотрудник.png";
			interier.NullBasedArray[5-1]=new PictureABC(485,156,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/сборка2.png";
			interier.NullBasedArray[6-1]=new PictureABC(163,292,spriteFon);
			objectPlayer.ToFront();
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/стена.png";
			stena.NullBasedArray[1-1]=new PictureABC(674,134,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа/стена2.png";
			stena.NullBasedArray[2-1]=new PictureABC(157,518,spriteFon);
			//перемещение игрока
			xPlayer=742;
			yPlayer=70;
			objectPlayer.MoveTo(xPlayer,yPlayer);
		}
		
		public static void WorkClear()//очищение работы
		{
			Work=false;
			fon.Destroy();
			intr=1;
			do
			{
				interier.NullBasedArray[intr-1].Destroy();
				intr=intr+1;
			}
			while(!(intr==7));
			num=1;
			do
			{
				gran.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==7));
			num=1;
			do
			{
				stena.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==3));
		}
		
		public static void MakeMart()//загрузка магазина
		{
			Mart=true;
			//границы
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/границы/грань1.png";
			gran.NullBasedArray[1-1]=new PictureABC(0,500,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/границы/грань2.png";
			gran.NullBasedArray[2-1]=new PictureABC(0,245,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/границы/грань3.png";
			gran.NullBasedArray[3-1]=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/границы/грань4.png";
			gran.NullBasedArray[4-1]=new PictureABC(622,245,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/границы/грань5.png";
			gran.NullBasedArray[5-1]=new PictureABC(479,500,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/границы/грань6.png";
			gran.NullBasedArray[6-1]=new PictureABC(374,371,spriteFon);
			//интерьер
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/магазин.png";
			fon=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/стойка.png";
			interier.NullBasedArray[1-1]=new PictureABC(143,186,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/автоматы3.png";
			interier.NullBasedArray[2-1]=new PictureABC(305,215,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/автоматы.png";
			interier.NullBasedArray[3-1]=new PictureABC(374,184,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/автоматы2.png";
			interier.NullBasedArray[4-1]=new PictureABC(374,304,spriteFon);
			objectPlayer.ToFront();
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/стена.png";
			stena.NullBasedArray[1-1]=new PictureABC(138,437,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин/стена2.png";
			stena.NullBasedArray[2-1]=new PictureABC(479,437,spriteFon);
			//перемещение игрока
			xPlayer=350;
			yPlayer=537;
			objectPlayer.MoveTo(350,537);
		}
		
		public static void MartClear()//очищение магазина
		{
			Mart=false;
			fon.Destroy();
			intr=1;
			do
			{
				interier.NullBasedArray[intr-1].Destroy();
				intr=intr+1;
			}
			while(!(intr==5));
			num=1;
			do
			{
				gran.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==7));
			num=1;
			do
			{
				stena.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==3));
		}
		
		public static void MakeHospital()//загрузка больницы
		{
			hospital=true;
			//границы
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/границы/граница1.png";
			gran.NullBasedArray[1-1]=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/границы/граница2.png";
			gran.NullBasedArray[2-1]=new PictureABC(128,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/границы/граница3.png";
			gran.NullBasedArray[3-1]=new PictureABC(720,206,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/границы/граница4.png";
			gran.NullBasedArray[4-1]=new PictureABC(0,421,spriteFon);
			//интерьер
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/Больница.png";
			fon=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/Стойка.png";
			interier.NullBasedArray[1-1]=new PictureABC(624,190,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/Ширма.png";
			interier.NullBasedArray[2-1]=new PictureABC(565,173,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/МРТ.png";
			interier.NullBasedArray[3-1]=new PictureABC(540,190,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/сборка 1.png";
			interier.NullBasedArray[4-1]=new PictureABC(128,177,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/сборка 2.png";
			interier.NullBasedArray[5-1]=new PictureABC(128,223,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/Кулер.png";
			interier.NullBasedArray[6-1]=new PictureABC(400,176,spriteFon);
			objectPlayer.ToFront();
			spriteFon=@"заготовки по картинкам/Игровая среда/больница/стена.png";
			stena.NullBasedArray[1-1]=new PictureABC(0,357,spriteFon);
			//перемещение игрока
			xPlayer=30;
			yPlayer=300;
			objectPlayer.MoveTo(30,300);
		}
		
		public static void HospitalClear()//очищение больницы
		{
			hospital=false;
			fon.Destroy();
			intr=1;
			do
			{
				interier.NullBasedArray[intr-1].Destroy();
				intr=intr+1;
			}
			while(!(intr==7));
			num=1;
			do
			{
				gran.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==5));
			stena.NullBasedArray[1-1].Destroy();
		}
		
		public static void MakeMap()//загрузка карты
		{
			Map=true;
			//границы
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава1.png";
			gran.NullBasedArray[1-1]=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава2.png";
			gran.NullBasedArray[2-1]=new PictureABC(374,80,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава3.png";
			gran.NullBasedArray[3-1]=new PictureABC(413,44,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава4.png";
			gran.NullBasedArray[4-1]=new PictureABC(589,195,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава5.png";
			gran.NullBasedArray[5-1]=new PictureABC(674,212,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава6.png";
			gran.NullBasedArray[6-1]=new PictureABC(494,254,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава7.png";
			gran.NullBasedArray[7-1]=new PictureABC(415,236,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава8.png";
			gran.NullBasedArray[8-1]=new PictureABC(429,278,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава9.png";
			gran.NullBasedArray[9-1]=new PictureABC(445,341,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава10.png";
			gran.NullBasedArray[10-1]=new PictureABC(430,509,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава11.png";
			gran.NullBasedArray[11-1]=new PictureABC(162,525,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава12.png";
			gran.NullBasedArray[12-1]=new PictureABC(0,486,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава13.png";
			gran.NullBasedArray[13-1]=new PictureABC(0,286,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/трава/трава14.png";
			gran.NullBasedArray[14-1]=new PictureABC(0,244,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/карта.png";
			fon=new PictureABC(0,0,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/дом(дом).png";
			interier.NullBasedArray[1-1]=new PictureABC(350,63,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/магазин(дом).png";
			interier.NullBasedArray[2-1]=new PictureABC(62,171,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/работа(дом).png";
			interier.NullBasedArray[3-1]=new PictureABC(580,63,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/атракционны(дом) .png";
			interier.NullBasedArray[4-1]=new PictureABC(100,410,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/больница(дом).png";
			interier.NullBasedArray[5-1]=new PictureABC(511,298,spriteFon);
			objectPlayer.ToFront();
			//перемещение игрока
			xPlayer=mxPlayer;
			yPlayer=myPlayer;
			objectPlayer.MoveTo(xPlayer,yPlayer);
		}
		
		public static void MapClear()//очищение карты
		{
			Map=false;
			fon.Destroy();
			intr=1;
			do
			{
				interier.NullBasedArray[intr-1].Destroy();
				intr=intr+1;
			}
			while(!(intr==6));
			num=1;
			do
			{
				gran.NullBasedArray[num-1].Destroy();
				num=num+1;
			}
			while(!(num==15));
			//сохранение позиции игрока
			mxPlayer=xPlayer;
			myPlayer=yPlayer;
		}
		
		public static void Dom()//загрузка дома
		{
			Home=true;
			spriteFon=@"заготовки по картинкам/Игровая среда/дом.png";
			fon=new PictureABC(-1,-30,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/кровать.png";
			interier.NullBasedArray[3-1]=new PictureABC(545,135,spriteFon);
			//перемещение игрока
			xPlayer=400;
			yPlayer=300;
			objectPlayer.MoveTo(xPlayer,yPlayer);
			objectPlayer.ToFront();
			spriteFon=@"заготовки по картинкам/Игровая среда/стена.png";
			interier.NullBasedArray[1-1]=new PictureABC(0,290,spriteFon);
			spriteFon=@"заготовки по картинкам/Игровая среда/стена2.png";
			interier.NullBasedArray[2-1]=new PictureABC(256,415,spriteFon);
		}
		
		public static void DomClear()//очищение дома
		{
			Home=false;
			fon.Destroy();
			intr=1;
			do
			{
				interier.NullBasedArray[intr-1].Destroy();
				intr=intr+1;
			}
			while(!(intr==4));
		}
		
		public static void Prozrachnost()//визуализация игрока
		{
			if(hospital==true)
			{
				if(stena.NullBasedArray[1-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/больница/Стена(полу).png";
					proza=true;
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
				}
				if(!stena.NullBasedArray[1-1].Intersect(objectPlayer)&proza==true)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/больница/Стена.png";
					proza=false;
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
				}
			}
			if(Home==true)
			{
				if(interier.NullBasedArray[1-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/стена(полу).png";
					proza=true;
					interier.NullBasedArray[1-1].ChangePicture(spriteFon);
				}
				if(interier.NullBasedArray[2-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/стена(полу)2.png";
					proza=true;
					interier.NullBasedArray[2-1].ChangePicture(spriteFon);
				}
				if(!interier.NullBasedArray[2-1].Intersect(objectPlayer)&!interier.NullBasedArray[1-1].Intersect(objectPlayer)&proza==true)
				{
					proza=false;
					spriteFon=@"заготовки по картинкам/Игровая среда/стена2.png";
					interier.NullBasedArray[2-1].ChangePicture(spriteFon);
					spriteFon=@"заготовки по картинкам/Игровая среда/стена.png";
					interier.NullBasedArray[1-1].ChangePicture(spriteFon);
				}
			}
			if(Mart==true)
			{
				if(stena.NullBasedArray[1-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/Магазин/стена(полу).png";
					proza=true;
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
					stena.NullBasedArray[1-1].ToFront();
				}
				if(stena.NullBasedArray[2-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/Магазин/стена2(полу).png";
					proza=true;
					stena.NullBasedArray[2-1].ChangePicture(spriteFon);
					stena.NullBasedArray[2-1].ToFront();
				}
				if(interier.NullBasedArray[4-1].PtInside(xPlayer+objectPlayer.Width-5,yPlayer+objectPlayer.Height)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/Магазин/автоматы2(полу).png";
					proza=true;
					interier.NullBasedArray[4-1].ChangePicture(spriteFon);
					interier.NullBasedArray[4-1].ToFront();
				}
				if(!interier.NullBasedArray[4-1].PtInside(xPlayer+objectPlayer.Width-5,yPlayer+objectPlayer.Height)&!stena.NullBasedArray[2-1].Intersect(objectPlayer)&!stena.NullBasedArray[1-1].Intersect(objectPlayer)&proza==true)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/Магазин/автоматы2.png";
					proza=false;
					interier.NullBasedArray[4-1].ChangePicture(spriteFon);
					objectPlayer.ToFront();
					spriteFon=@"заготовки по картинкам/Игровая среда/Магазин/стена2.png";
					stena.NullBasedArray[2-1].ChangePicture(spriteFon);
					spriteFon=@"заготовки по картинкам/Игровая среда/Магазин/стена.png";
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
					objectPlayer.ToFront();
				}
			}
			if(Work==true)
			{
				if(stena.NullBasedArray[1-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/работа/стена(полу).png";
					proza=true;
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
					stena.NullBasedArray[1-1].ToFront();
				}
				if(stena.NullBasedArray[2-1].Intersect(objectPlayer)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/работа/стена2(полу).png";
					proza=true;
					stena.NullBasedArray[2-1].ChangePicture(spriteFon);
					stena.NullBasedArray[2-1].ToFront();
				}
				if(interier.NullBasedArray[6-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true&!proza)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/работа/сборка2(полу).png";
					proza=true;
					interier.NullBasedArray[6-1].ChangePicture(spriteFon);
					interier.NullBasedArray[6-1].ToFront();
				}
				if(!interier.NullBasedArray[6-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)&!stena.NullBasedArray[2-1].Intersect(objectPlayer)&!stena.NullBasedArray[1-1].Intersect(objectPlayer)&proza==true)
				{
					spriteFon=@"заготовки по картинкам/Игровая среда/работа/сборка2.png";
					proza=false;
					interier.NullBasedArray[6-1].ChangePicture(spriteFon);
					objectPlayer.ToFront();
					spriteFon=@"заготовки по картинкам/Игровая среда/работа/стена2.png";
					stena.NullBasedArray[2-1].ChangePicture(spriteFon);
					spriteFon=@"заготовки по картинкам/Игровая среда/работа/стена.png";
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
					objectPlayer.ToFront();
				}
			}
			if(Funclub==true)
			{
				if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true&!proza)
				{
					proza=true;
					interier.NullBasedArray[3-1].ToFront();
				}
				if(stena.NullBasedArray[1-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true&!proza)
				{
					proza=true;
					spriteFon=@"заготовки по картинкам/Игровая среда/казино/стена(полу).png";
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
				}
				if(!interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)&!stena.NullBasedArray[1-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)&proza==true)
				{
					proza=false;
					objectPlayer.ToFront();
					stena.NullBasedArray[1-1].ToFront();
					spriteFon=@"заготовки по картинкам/Игровая среда/казино/стена.png";
					stena.NullBasedArray[1-1].ChangePicture(spriteFon);
				}
			}
		}
		
		public static void Words()//характеристики
		{
			
			PABCSystem.PABCSystem.Str(hp,ref hp_s);
			PABCSystem.PABCSystem.Str(water,ref water_s);
			PABCSystem.PABCSystem.Str(food,ref food_s);
			PABCSystem.PABCSystem.Str(zarp,ref zarp_s);
			PABCSystem.PABCSystem.Str(gold,ref gold_s);
			PABCSystem.PABCSystem.Str(kar,ref kar_s);
			PABCSystem.PABCSystem.Str(son,ref son_s);
			PABCSystem.PABCSystem.Str(nastr,ref nastr_s);
			
			txt.NullBasedArray[1-1]=new TextABC(156,170,9,"Здоровье_____"+hp_s,Color.Black);
			txt.NullBasedArray[2-1]=new TextABC(156,txt.NullBasedArray[1-1].Top+txt.NullBasedArray[1-1].Height,9,"Жажда_______"+water_s,Color.Black);
			txt.NullBasedArray[3-1]=new TextABC(156,txt.NullBasedArray[2-1].Top+txt.NullBasedArray[1-1].Height,9,"Сытость______"+food_s,Color.Black);
			txt.NullBasedArray[4-1]=new TextABC(156,txt.NullBasedArray[3-1].Top+txt.NullBasedArray[1-1].Height,9,"Зарплата_____"+zarp_s,Color.Black);
			txt.NullBasedArray[5-1]=new TextABC(156,txt.NullBasedArray[4-1].Top+txt.NullBasedArray[1-1].Height,9,"Денег________"+gold_s,Color.Black);
			txt.NullBasedArray[6-1]=new TextABC(156,txt.NullBasedArray[5-1].Top+txt.NullBasedArray[1-1].Height,9,"Карьера______"+kar_s,Color.Black);
			txt.NullBasedArray[7-1]=new TextABC(156,txt.NullBasedArray[6-1].Top+txt.NullBasedArray[1-1].Height,9,"Сон__________"+son_s,Color.Black);
			txt.NullBasedArray[8-1]=new TextABC(156,txt.NullBasedArray[7-1].Top+txt.NullBasedArray[1-1].Height,9,"Настроение___"+nastr_s,Color.Black);
			txt.NullBasedArray[9-1]=new TextABC(156,txt.NullBasedArray[8-1].Top+txt.NullBasedArray[1-1].Height,9,"Транспорт____",Color.Black);
			if(car==0)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Нет",Color.Black);
			}
			if(car==1)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Скейтборд",Color.Black);
			}
			if(car==2)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Велосипед",Color.Black);
			}
			if(car==3)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Москвич",Color.Black);
			}
			if(car==4)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Vitx",Color.Black);
			}
			if(car==5)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Hammur",Color.Black);
			}
			if(car==6)
			{
				txt.NullBasedArray[14-1]=new TextABC(txt.NullBasedArray[9-1].Left+txt.NullBasedArray[9-1].Width,txt.NullBasedArray[9-1].Top,9,"Волга new",Color.Black);
			}
			txt.NullBasedArray[10-1]=new TextABC(156,txt.NullBasedArray[9-1].Top+txt.NullBasedArray[1-1].Height,9,"Проживание__",Color.Black);
			if(jitie==0)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Коробка",Color.Black);
			}
			if(jitie==1)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Общага",Color.Black);
			}
			if(jitie==2)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Съемная",Color.Black);
			}
			if(jitie==3)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Однушка",Color.Black);
			}
			if(jitie==4)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Двушка",Color.Black);
			}
			if(jitie==5)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Трешка",Color.Black);
			}
			if(jitie==6)
			{
				txt.NullBasedArray[15-1]=new TextABC(txt.NullBasedArray[10-1].Left+txt.NullBasedArray[10-1].Width,txt.NullBasedArray[10-1].Top,9,"Коттедж",Color.Black);
			}
			txt.NullBasedArray[11-1]=new TextABC(156,txt.NullBasedArray[10-1].Top+txt.NullBasedArray[1-1].Height,9,"Болезни______",Color.Black);
			txt.NullBasedArray[16-1]=new TextABC(txt.NullBasedArray[11-1].Left+txt.NullBasedArray[11-1].Width,txt.NullBasedArray[11-1].Top,9,"Нет",Color.Black);
			txt.NullBasedArray[12-1]=new TextABC(156,txt.NullBasedArray[11-1].Top+txt.NullBasedArray[1-1].Height,9,"Должность____",Color.Black);
			txt.NullBasedArray[13-1]=new TextABC(490,170,9,"Способность",Color.Black);
			if(r==1)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Дворник",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,200,9,"Сытость и жажда всегда боль-",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,215,9,"ше 0,но вы не можете зарабо-",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,230,9,"тать больше 60$",Color.Black);
			}
			if(r==2)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Продавец",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"Во время работы есть шанс",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"взять еды, или обсчитать кли-",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"ента, или нахамить покупателю",Color.Black);
			}
			if(r==3)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Учитель",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"От работы теряется настро-",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"ение,низкий шанс найти те-",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"лефон и продать его",Color.Black);
			}
			if(r==4)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Полицейский",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"50% того что возьмет взятку",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"при работе(+20$), для новой",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"работы нужно  500$",Color.Black);
			}
			if(r==5)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Программист",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"При работе выполняет контра",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"кты(+20-30$)",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"",Color.Black);
			}
			if(r==6)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Директор магазина",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"При работе есть шанс попол-",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"нить все на +10 ",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"",Color.Black);
			}
			if(r==7)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Мер города",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"10% того что возьмет взятку",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"при работе, при работе вос-",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"полняет сон",Color.Black);
			}
			if(r==8)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Министр образования",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"При работе придумывает но-",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"вые законы, +20 к настрое-",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"нию, -10 ко сну",Color.Black);
			}
			if(r==9)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Вице-президент",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"Работа теперь требует боль-",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"ше затрат",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"",Color.Black);
			}
			if(r==10)
			{
				txt.NullBasedArray[17-1]=new TextABC(txt.NullBasedArray[12-1].Left+txt.NullBasedArray[12-1].Width,txt.NullBasedArray[12-1].Top,9,"Президент",Color.Black);
				txt.NullBasedArray[18-1]=new TextABC(468,170,9,"Все действия требуют боль-",Color.Black);
				txt.NullBasedArray[19-1]=new TextABC(468,185,9,"ше затрат, кроме денег,",Color.Black);
				txt.NullBasedArray[20-1]=new TextABC(468,200,9,"много сюрпризов при работе",Color.Black);
			}
		}
		
		public static void svitk()//загрузка и очищение характеристик
		{
			
			if(nadejda==false)
			{
				nadejda=true;
				spriteFon=@"заготовки по картинкам/Игровая среда/книга.png";
				svitok=new PictureABC(75,50,spriteFon);
				Words();
			}
			else if(nadejda==true)
			{
				nadejda=false;
				svitok.Destroy();
				CleanWord();
			}
		}
		
		public static void MouseDown2(int x,int y,int mb)//операция покупки в ресторане
		{
			if(est==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y)==true)//1-е блюдо
				{
					if(gold-10<0)//недостаточно денег
					{
						nedostatok=true;
					}
					else
					{
						m=false;
						est=false;
						gold=gold-10;
						food=food+2;
						water=water+1;
						t1=t1+20;
						if(t2>22|t2<8)
						{
							son=son-2;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[2-1].PtInside(x,y)==true)//2-е блюдо
				{
					if(gold-45<0)//недостаточно денег
					{
						nedostatok=true;
					}
					else
					{
						m=false;
						est=false;
						gold=gold-45;
						food=food+10;
						t1=t1+10;
						nastr=nastr+5;
						if(t2>22|t2<8)
						{
							son=son-1;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[3-1].PtInside(x,y)==true)//3-е блюдо
				{
					if(gold-100<0)//недостаточно денег
					{
						nedostatok=true;
					}
					else
					{
						m=false;
						est=false;
						gold=gold-100;
						food=food+15;
						t2=t2+1;
						if(t2>22|t2<8)
						{
							son=son-5;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[4-1].PtInside(x,y)==true)//4-е блюдо
				{
					if(gold-175<0)//недостаточно денег
					{
						nedostatok=true;
					}
					else
					{
						m=false;
						est=false;
						gold=gold-175;
						food=food+25;
						water=water-15;
						t1=t1+30;
						t2=t2+1;
						if(t2>22|t2<8)
						{
							son=son-8;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[5-1].PtInside(x,y)==true)//5-е блюдо
				{
					if(gold-210<0)//недостаточно денег
					{
						nedostatok=true;
					}
					else
					{
						m=false;
						est=false;
						gold=gold-210;
						food=food+50;
						t2=t2+2;
						if(t2>22|t2<8)
						{
							son=son-10;
						}
						Time();
					}
				}
			}
			if(pit==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y)==true)//1-й напиток
				{
					cena=10;
					gold=gold-10;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						m=false;
						pit=false;
						water=water+4;
						t1=t1+10;
						if(t2>22|t2<8)
						{
							son=son-1;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[2-1].PtInside(x,y)==true)//2-й напиток
				{
					cena=15;
					gold=gold-15;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						m=false;
						pit=false;
						water=water+6;
						t1=t1+10;
						if(t2>22|t2<8)
						{
							son=son-1;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[3-1].PtInside(x,y)==true)//3-й напиток
				{
					cena=75;
					gold=gold-75;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						m=false;
						pit=false;
						water=water+10;
						t1=t1+15;
						if(t2>22|t2<8)
						{
							son=son-2;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[4-1].PtInside(x,y)==true)//4-й напиток
				{
					cena=100;
					gold=gold-100;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						m=false;
						pit=false;
						water=water+15;
						nastr=nastr+20;
						t1=t1+30;
						if(t2>22|t2<8)
						{
							son=son-3;
						}
						Time();
					}
				}
				else if(kvad.NullBasedArray[5-1].PtInside(x,y)==true)//5-й напиток
				{
					cena=180;
					gold=gold-180;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						m=false;
						pit=false;
						water=water+25;
						food=food+5;
						nastr=nastr+2;
						t1=t1+15;
						if(t2>22|t2<8)
						{
							son=son-2;
						}
						Time();
					}
				}
			}
			if(nedostatok==true)
			{
				try
				{
					txt.NullBasedArray[7-1].Destroy();
				}
				catch(Exception)
				{
				}
				txt.NullBasedArray[7-1]=new TextABC(540,350,9,"Недостаточно денег",Color.White);
			}
			else if(!m)
			{
				men=false;
				plan.Destroy();
			}
		}
		
		public static void MouseDown(int x,int y,int mb)//операция в меню
		{
			if(spat==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y)==true)
				{
					m=false;
					spat=false;
					t2=t2+3;
					son=son+5;
					food=food-2;
					water=water-2;
					Time();
				}
				if(kvad.NullBasedArray[2-1].PtInside(x,y)==true)
				{
					m=false;
					spat=false;
					t2=t2+6;
					son=son+10;
					food=food-5;
					water=water-5;
					Time();
				}
				if(kvad.NullBasedArray[3-1].PtInside(x,y)==true)
				{
					m=false;
					spat=false;
					t2=t2+12;
					son=son+20;
					food=food-5;
					water=water-5;
					Time();
				}
				if(kvad.NullBasedArray[4-1].PtInside(x,y)==true)
				{
					m=false;
					spat=false;
					chislo=chislo+1;
					food=food-10;
					water=water-10;
					son=100;
					Time();
				}
				if(!m)
				{
					plan.Destroy();
				}
			}
			if(have==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y)==true)
				{
					m=false;
					have=false;
					nastr=nastr+5;
					t2=t2+2;
					water=water-2;
					food=food-2;
					if(t2>22|t2<8)
					{
						son=son-10;
					}
					Time();
				}
				if(kvad.NullBasedArray[2-1].PtInside(x,y)==true)
				{
					m=false;
					have=false;
					cena=50;
					gold=gold-50;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						nastr=nastr+15;
						t2=t2+2;
						water=water-2;
						food=food-2;
						if(t2>22|t2<8)
						{
							son=son-10;
						}
						Time();
					}
				}
				if(kvad.NullBasedArray[3-1].PtInside(x,y)==true)
				{
					m=false;
					have=false;
					cena=150;
					gold=gold-150;
					if(gold<0)//недостаточно денег
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						nastr=nastr+20;
						t1=t1+30;
						water=water-2;
						food=food-2;
						if(t2>22|t2<8)
						{
							son=son-3;
						}
						Time();
					}
				}
				if(kvad.NullBasedArray[4-1].PtInside(x,y)==true)
				{
					m=false;
					have=false;
					cena=200;
					gold=gold-200;
					if(gold<0)
					{
						gold=gold+cena;
						nedostatok=true;
					}
					else
					{
						nastr=nastr+30;
						t2=t2+2;
						water=water-4;
						food=food-2;
						if(t2>22|t2<8)
						{
							son=son-10;
						}
						Time();
					}
				}
				if(!m)
				{
					plan.Destroy();
					CleanWord();
				}
			}
			if(men==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y))
				{
					CleanWord();
					pit=true;
					txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Напитки",Color.White);
					kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
					txt.NullBasedArray[2-1]=new TextABC(536,108,9,"Stripe(-10$)",Color.White);
					kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
					txt.NullBasedArray[3-1]=new TextABC(537,157,9,"Aloc-acoc(-15$)",Color.White);
					kvad.NullBasedArray[3-1]=new BoundedObjectABC(523,201,10,12,Color.White);
					txt.NullBasedArray[4-1]=new TextABC(538,201,9,"Минералка(-75$)",Color.White);
					kvad.NullBasedArray[4-1]=new BoundedObjectABC(524,246,10,12,Color.White);
					txt.NullBasedArray[5-1]=new TextABC(539,246,9,"Конь и як(-100$)",Color.White);
					kvad.NullBasedArray[5-1]=new BoundedObjectABC(525,295,10,12,Color.White);
					txt.NullBasedArray[6-1]=new TextABC(540,295,9,"Квас(-180$)",Color.White);
					kvad.NullBasedArray[6-1]=new BoundedObjectABC(540,304,10,12,Color.White);
					GraphABC.GraphABC.OnMouseDown=MouseDown2;
				}
				if(kvad.NullBasedArray[2-1].PtInside(x,y))
				{
					CleanWord();
					est=true;
					txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Закуски",Color.White);
					kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
					txt.NullBasedArray[2-1]=new TextABC(536,108,9,"Доширак(-10$)",Color.White);
					kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
					txt.NullBasedArray[3-1]=new TextABC(537,157,9,"Шаурма(-45$)",Color.White);
					kvad.NullBasedArray[3-1]=new BoundedObjectABC(523,201,10,12,Color.White);
					txt.NullBasedArray[4-1]=new TextABC(538,201,9,"Пицца(-100$)",Color.White);
					kvad.NullBasedArray[4-1]=new BoundedObjectABC(524,246,10,12,Color.White);
					txt.NullBasedArray[5-1]=new TextABC(539,246,9,"Борщ(-175$)",Color.White);
					kvad.NullBasedArray[5-1]=new BoundedObjectABC(525,295,10,12,Color.White);
					txt.NullBasedArray[6-1]=new TextABC(540,295,9,"Стейк(-210$)",Color.White);
					kvad.NullBasedArray[6-1]=new BoundedObjectABC(540,304,10,12,Color.White);
					GraphABC.GraphABC.OnMouseDown=MouseDown2;
				}
				if(!m)
				{
					plan.Destroy();
				}
			}
			if(bank==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y)==true&!zaim)
				{
					m=false;
					bank=false;
					gold=gold+50;
					credit=50;
					zaim=true;
				}
				if(kvad.NullBasedArray[2-1].PtInside(x,y)==true&!zaim)
				{
					m=false;
					bank=false;
					gold=gold+100;
					credit=100;
					zaim=true;
				}
				if(kvad.NullBasedArray[3-1].PtInside(x,y)==true&!zaim)
				{
					m=false;
					bank=false;
					gold=gold+150;
					credit=150;
					zaim=true;
				}
				if(kvad.NullBasedArray[4-1].PtInside(x,y)==true&!zaim)
				{
					m=false;
					bank=false;
					gold=gold+200;
					credit=200;
					zaim=true;
				}
				if(!m)
				{
					plan.Destroy();
					CleanWord();
				}
			}
			if(heal==true)
			{
				if(kvad.NullBasedArray[1-1].PtInside(x,y)==true)
				{
				    if(gold-50>0)
				    {
				        m=false;
				        heal=false;
				        gold=gold-50;
				        hp=hp+10;
				    }
				}
				if(kvad.NullBasedArray[2-1].PtInside(x,y)==true)
				{
				    if(gold-100>0)
				    {
				        m=false;
				        heal=false; 
				        gold=gold-100;
				        hp=hp+20;
				    }
				}
				if(kvad.NullBasedArray[3-1].PtInside(x,y)==true)
				{
				    if(gold-150>0)
				    {
				        m=false;
				        heal=false;
				        gold=gold-150;
				        hp=hp+50;
				    }
				}
				if(kvad.NullBasedArray[4-1].PtInside(x,y)==true)
				{
				    if(gold-200>0)
				    {
				        m=false;
				        heal=false;
				        gold=gold-200;
				        hp=100;
				    }
				}
				if(hp>100)//потолок хп
				{
				    hp=100;
				}
				if(!m)
				{
					plan.Destroy();
					CleanWord();
				}
			}
		}
		
		public static void menu()//загрузка планшета
		{
			if(rabotat==false)//работа выключена
			{
				m=true;
				spriteFon=@"заготовки по картинкам/Игровая среда/планшет.png";
				plan=new PictureABC(475,50,spriteFon);
			}
			if(heal==true)
			{
				txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Лечиться",Color.White);
				kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
			    txt.NullBasedArray[2-1]=new TextABC(536,108,9,"Гемотоген",Color.White);
				kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
				txt.NullBasedArray[3-1]=new TextABC(537,157,9,"Таблетки",Color.White);
				kvad.NullBasedArray[3-1]=new BoundedObjectABC(523,201,10,12,Color.White);
				txt.NullBasedArray[4-1]=new TextABC(538,201,9,"Посетить врача",Color.White);
				kvad.NullBasedArray[4-1]=new BoundedObjectABC(524,246,10,12,Color.White);
				txt.NullBasedArray[5-1]=new TextABC(539,246,9,"Лечь в больницу",Color.White);
				GraphABC.GraphABC.OnMouseDown=MouseDown;
			}
			if(spat==true)
			{
				txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Спать",Color.White);
				kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
				txt.NullBasedArray[2-1]=new TextABC(536,108,9,"3 часа",Color.White);
				kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
				txt.NullBasedArray[3-1]=new TextABC(537,157,9,"6 часов",Color.White);
				kvad.NullBasedArray[3-1]=new BoundedObjectABC(523,201,10,12,Color.White);
				txt.NullBasedArray[4-1]=new TextABC(538,201,9,"12 часов",Color.White);
				kvad.NullBasedArray[4-1]=new BoundedObjectABC(524,246,10,12,Color.White);
				txt.NullBasedArray[5-1]=new TextABC(539,246,9,"Сутки",Color.White);
				GraphABC.GraphABC.OnMouseDown=MouseDown;
			}
			if(have==true)
			{
				txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Развлечения",Color.White);
				kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
				txt.NullBasedArray[2-1]=new TextABC(536,108,9,"Кататься на эскалаторе",Color.White);
				kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
				txt.NullBasedArray[3-1]=new TextABC(537,157,9,"Сыграть в игру(-50$)",Color.White);
				kvad.NullBasedArray[3-1]=new BoundedObjectABC(523,201,10,12,Color.White);
				txt.NullBasedArray[4-1]=new TextABC(538,201,9,"Купить петарды(-150$)",Color.White);
				kvad.NullBasedArray[4-1]=new BoundedObjectABC(524,246,10,12,Color.White);
				txt.NullBasedArray[5-1]=new TextABC(539,246,9,"Заказать салют(-200$)",Color.White);
				GraphABC.GraphABC.OnMouseDown=MouseDown;
			}
			if(men==true)
			{
				txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Меню",Color.White);
				kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
				txt.NullBasedArray[2-1]=new TextABC(536,108,9,"Напитки",Color.White);
				kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
				txt.NullBasedArray[3-1]=new TextABC(537,157,9,"Закуски",Color.White);
				GraphABC.GraphABC.OnMouseDown=MouseDown;
			}
			if(nework==true)
			{
				txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Повышение",Color.White);
				if(kar<100)
				{
					txt.NullBasedArray[2-1]=new TextABC(536,108,9,"К сожалению у вас",Color.White);
					txt.NullBasedArray[3-1]=new TextABC(537,157,9,"недостаточно опыта",Color.White);
				}
				else
				{
					if(kar>=100)
					{
						bool povyshen=false;
						if(r==2&car<1)//Проверка на наличие минимальных требований для следующего перехода в работе
						{
							prichina=1;
						}
						else if(r==3&car<2)
						{
							prichina=1;
						}
						else if(r==4&(car<3|jitie<1))
						{
							prichina=2;
						}
						else if(r==5&(car<4|jitie<2))
						{
							prichina=2;
						}
						else if(r==6&(car<5|jitie<3))
						{
							prichina=2;
						}
						else if(r==7&(car<6|jitie<4))
						{
							prichina=2;
						}
						else if(r==8&jitie<5)
						{
							prichina=3;
						}
						else if(r==9&jitie<6)
						{
							prichina=3;
						}
						else if(r<10)
						{
							r++;
							kar=0;
							if(r==2)
							{
								zarp=15;
							}
							if(r==3)
							{
								zarp=20;
							}
							if(r==4)
							{
								zarp=25;
							}
							if(r==5)
							{
								zarp=30;
							}
							if(r==6)
							{
								zarp=35;
							}
							if(r==7)
							{
								zarp=50;
							}
							if(r==8)
							{
								zarp=80;
							}
							if(r==9)
							{
								zarp=90;
							}
							if(r>=10)
							{
								zarp=100;
							}
							povyshen=true;
						}
						if(!povyshen&prichina==1)//Сообщения при отказе, если не выполнены минимальные требования для следующего перехода в работе
						{
							txt.NullBasedArray[4-1]=new TextABC(536,108,9,"Прикупите транспорт получше",Color.White);
						}
						if(!povyshen&prichina==2)
						{
							txt.NullBasedArray[4-1]=new TextABC(536,108,9,"Купите транспорт или жилище",Color.White);
						}
						if(!povyshen&prichina==3)
						{
							txt.NullBasedArray[4-1]=new TextABC(536,108,9,"Прикупите дом получше",Color.White);
						}
					}
				}
			}
			if(bank==true)
			{
				txt.NullBasedArray[1-1]=new TextABC(562,82,9,"Кредит",Color.White);
				kvad.NullBasedArray[1-1]=new BoundedObjectABC(521,108,10,12,Color.White);
				txt.NullBasedArray[2-1]=new TextABC(536,108,9,"50$",Color.White);
				kvad.NullBasedArray[2-1]=new BoundedObjectABC(522,157,10,12,Color.White);
				txt.NullBasedArray[3-1]=new TextABC(537,157,9,"100$",Color.White);
				kvad.NullBasedArray[3-1]=new BoundedObjectABC(523,201,10,12,Color.White);
				txt.NullBasedArray[4-1]=new TextABC(538,201,9,"150$",Color.White);
				kvad.NullBasedArray[4-1]=new BoundedObjectABC(524,246,10,12,Color.White);
				txt.NullBasedArray[5-1]=new TextABC(539,246,9,"200$",Color.White);
				GraphABC.GraphABC.OnMouseDown=MouseDown;
			}
			if(rabotat==true)
			{
				gold=gold+zarp;
				if(r==1|r==2|r==3)
				{
					water=water-3;
					food=food-3;
				}
				else
				{
					water=water-5;
					food=food-6;
				}
				if(r==9)
				{
					kar=kar+1;
				}
				else
				{
					kar=kar+3;
				}
				t2=t2+3;
				if(t2>22|t2<8)
				{
					son=son-(PABCSystem.PABCSystem.Random(5)+1);
				}
				if(!(t2<24))//новый день
				{
					kon=0;
					t2=t2-24;
					chislo=chislo+1;
					if(credit>0)
					{
						gold=gold-6;
						credit=credit-5;
						if(credit==0)
						{
							zaim=false;
						}
					}
				}
				rabotat=false;
				Time();
			}
		}
		
		public static void ishod(int keyup)//обработчик нажатий на кнопки
		{
			if(keyup==27)//Esc
			{
				PABCSystem.PABCSystem.Halt();
			}
			if(keyup==9&!m)//Tab
			{
				svitk();
			}
			if(!nadejda&!m)
			{
				if(keyup==83)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player1(2).png";
					objectPlayer.ChangePicture(spritePlayer);
				}
				if(keyup==68)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player3(2).png";
					objectPlayer.ChangePicture(spritePlayer);
				}
				if(keyup==65)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player2(2).png";
					objectPlayer.ChangePicture(spritePlayer);
				}
				if(keyup==87)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player4(2).png";
					objectPlayer.ChangePicture(spritePlayer);
				}
			}
			if(keyup==69&!nadejda)
			{
				if(Map==true)
				{
					if(yPlayer>410&xPlayer>445)
					{
						MapClear();
						MakeHospital();
					}
					else
					{
						if(yPlayer<135)
						{
							MapClear();
							Dom();
						}
						if(xPlayer<215)
						{
							MapClear();
							MakeMart();
						}
						if(xPlayer>610)
						{
							MapClear();
							MakeWork();
						}
						if(xPlayer<240&yPlayer>300)
						{
							MapClear();
							MakeFunclub();
						}
					}
				}
				else
				{
					if(hospital==true)
					{
						if(xPlayer<25)
						{
							HospitalClear();
							MakeMap();
						}
						if(objectPlayer.Intersect(interier.NullBasedArray[1-1])==true&!heal)
						{
							heal=true;
							menu();
						}
						else if(objectPlayer.Intersect(interier.NullBasedArray[1-1])==true&heal==true)
						{
							CleanWord();
							heal=false;
							m=false;
							plan.Destroy();
						}
					}
					else
					{
						if(Home==true)
						{
							if(xPlayer<50)
							{
								DomClear();
								MakeMap();
							}
							if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width,yPlayer)&!spat)
							{
								spat=true;
								menu();
							}
							else if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width,yPlayer)&spat==true)
							{
								CleanWord();
								spat=false;
								m=false;
								plan.Destroy();
							}
						}
						else
						{
							if(Mart==true)
							{
								if(interier.NullBasedArray[1-1].PtInside(xPlayer,yPlayer)&!men)
								{
									men=true;
									menu();
								}
								else if(interier.NullBasedArray[1-1].PtInside(xPlayer,yPlayer)&men==true)
								{
									CleanWord();
									men=false;
									pit=false;
									est=false;
									m=false;
									plan.Destroy();
								}
								if(yPlayer>520)
								{
									MartClear();
									MakeMap();
								}
							}
							else
							{
								if(Work==true)
								{
									if(interier.NullBasedArray[5-1].PtInside(xPlayer+objectPlayer.Width/2,yPlayer+10)&!nework)
									{
										nework=true;
										menu();
									}
									else if(interier.NullBasedArray[5-1].PtInside(xPlayer+objectPlayer.Width/2,yPlayer+10)&nework==true)
									{
										CleanWord();
										nework=false;
										m=false;
										plan.Destroy();
									}
									if(xPlayer<275&interier.NullBasedArray[6-1].PtInside(xPlayer,yPlayer)&!proza&!rabotat)
									{
										rabotat=true;
										menu();
									}
									if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width/2,yPlayer+10)&!bank)
									{
										bank=true;
										menu();
									}
									else if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width/2,yPlayer+10)&bank==true)
									{
										CleanWord();
										bank=false;
										m=false;
										plan.Destroy();
									}
									if(xPlayer>735)
									{
										WorkClear();
										MakeMap();
									}
								}
								else
								{
									if(Funclub==true)
									{
										if(interier.NullBasedArray[1-1].PtInside(xPlayer,yPlayer)&!have)
										{
											have=true;
											menu();
										}
										else if(interier.NullBasedArray[1-1].PtInside(xPlayer,yPlayer)&have==true)
										{
											CleanWord();
											have=false;
											m=false;
											plan.Destroy();
										}
										if(yPlayer>520)
										{
											FunclubClear();
											MakeMap();
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		public static void Navigate()//анимация
		{
			if(navigation==1)
			{
				if(hod==2)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player1(2).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
				else if(hod==3)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player1(3).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=1;
				}
				else if(hod==1)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player1(1).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
			}
			
			if(navigation==2)
			{
				if(hod==2)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player2(2).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
				else if(hod==3)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player2(3).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=1;
				}
				else if(hod==1)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player2(1).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
			}
			
			if(navigation==3)
			{
				if(hod==2)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player3(2).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
				else if(hod==3)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player3(3).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=1;
				}
				else if(hod==1)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player3(1).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
			}
			
			if(navigation==4)
			{
				if(hod==2)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player4(2).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
				else if(hod==3)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player4(3).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=1;
				}
				else if(hod==1)
				{
					spritePlayer=@"заготовки по картинкам/Персонаж/Player4(1).png";
					objectPlayer.ChangePicture(spritePlayer);
					hod=3;
				}
			}
		}
		
		public static void Move(int key)//обработчик перемещения
		{
			if(hp<=0)
			{
				PABCSystem.PABCSystem.Halt(); 
			}
			if(!nadejda&!vrem&!m)
			{
				if(key==68)//D - вправо
				{
					if(hospital==true)
					{
						if(xPlayer+objectPlayer.Width<720)
						{
							xPlayer=xPlayer+speedPlayer;
						}
						if(interier.NullBasedArray[1-1].PtInside(xPlayer+objectPlayer.Width-10,yPlayer+objectPlayer.Height-12)==true|interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width-10,yPlayer+objectPlayer.Height-12)==true)
						{
							xPlayer=xPlayer-speedPlayer;
						}
					}
					if(Home==true)
					{
						if(xPlayer+speedPlayer<540)
						{
							xPlayer=xPlayer+speedPlayer;
						}
						if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width-10,yPlayer+objectPlayer.Height-12)==true)
						{
							xPlayer=xPlayer-speedPlayer;
						}
						Prozrachnost();
					}
					if(Map==true)
					{
						xPlayer=xPlayer+speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width-5,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==15));
					}
					if(Mart==true)
					{
						xPlayer=xPlayer+speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					if(Work==true)
					{
						xPlayer=xPlayer+speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true|xPlayer+objectPlayer.Width>800)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==6));
						Prozrachnost();
					}
					if(Funclub==true)
					{
						xPlayer=xPlayer+speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true|xPlayer+objectPlayer.Width>800)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==5));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer-speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					navigation=3;
					objectPlayer.MoveTo(xPlayer,yPlayer);
					Navigate();
					PABCSystem.PABCSystem.Sleep(100);
				}
				if(key==83)//S - вниз
				{
					if(hospital==true)
					{
						yPlayer=yPlayer+speedPlayer;
						if(gran.NullBasedArray[4-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true|interier.NullBasedArray[5-1].PtInside(xPlayer+10,yPlayer+objectPlayer.Height)==true)
						{
							yPlayer=yPlayer-speedPlayer;
						}
						Prozrachnost();
					}
					if(Home==true)
					{
						if(yPlayer-speedPlayer<415&xPlayer>255|xPlayer<=255&yPlayer<290)
						{
							yPlayer=yPlayer+speedPlayer;
						}
						Prozrachnost();
					}
					if(Map==true)
					{
						yPlayer=yPlayer+speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer+5,yPlayer+objectPlayer.Height)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+27,yPlayer+objectPlayer.Height)==true)
							{
								yPlayer=yPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==15));
					}
					if(Mart==true)
					{
						yPlayer=yPlayer+speedPlayer;
						if(yPlayer+objectPlayer.Height>600)
						{
							yPlayer=yPlayer-speedPlayer;
						}
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true)
							{
								yPlayer=yPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						Prozrachnost();
					}
					if(Work==true)
					{
						yPlayer=yPlayer+speedPlayer;
						if(yPlayer+objectPlayer.Height>600)
						{
							yPlayer=yPlayer-speedPlayer;
						}
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true)
							{
								yPlayer=yPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						Prozrachnost();
					}
					if(Funclub==true)
					{
						yPlayer=yPlayer+speedPlayer;
						if(yPlayer+objectPlayer.Height>600)
						{
							yPlayer=yPlayer-speedPlayer;
						}
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width,yPlayer+objectPlayer.Height)==true)
							{
								yPlayer=yPlayer-speedPlayer;
							}
							num=num+1;
						}
						while(!(num==5));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width-1,yPlayer+objectPlayer.Height-25)==true)
							{
								yPlayer=yPlayer-speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					navigation=1;
					objectPlayer.MoveTo(xPlayer,yPlayer);
					Navigate();
					PABCSystem.PABCSystem.Sleep(100);
				}
				if(key==65)//A - влево
				{
					if(hospital==true)
					{
						if(xPlayer-speedPlayer>0)
						{
							xPlayer=xPlayer-speedPlayer;
						}
						if(gran.NullBasedArray[1-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true)
						{
							xPlayer=xPlayer+speedPlayer;
						}
						num=4;
						do
						{
							if(interier.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
					}
					if(Home==true)
					{
						if(xPlayer-speedPlayer>255&(yPlayer<255|yPlayer>295)|yPlayer>=255&yPlayer<=295)
						{
							xPlayer=xPlayer-speedPlayer;
						}
						if(xPlayer<0)
						{
							xPlayer=xPlayer+speedPlayer;
						}
						Prozrachnost();
					}
					if(Map==true)
					{
						xPlayer=xPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==15));
					}
					if(Mart==true)
					{
						xPlayer=xPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					if(Work==true)
					{
						xPlayer=xPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==6));
						Prozrachnost();
					}
					if(Funclub==true)
					{
						xPlayer=xPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height)==true|xPlayer+objectPlayer.Width<0)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==5));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								xPlayer=xPlayer+speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					navigation=2;
					objectPlayer.MoveTo(xPlayer,yPlayer);
					Navigate();
					PABCSystem.PABCSystem.Sleep(100);
				}
				if(key==87)//W - вверх
				{
					if(hospital==true)
					{
						yPlayer=yPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==3));
						if(interier.NullBasedArray[1-1].PtInside(xPlayer+objectPlayer.Width-12,yPlayer+objectPlayer.Height-15)==true)
						{
							yPlayer=yPlayer+speedPlayer;
						}
						num=2;
						do
						{
							if(interier.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width-12,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==4));
						do
						{
							if(interier.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						Prozrachnost();
					}
					if(Home==true)
					{
						if(yPlayer-speedPlayer>130&xPlayer>255|xPlayer<=255&yPlayer>255)
						{
							yPlayer=yPlayer-speedPlayer;
						}
						if(interier.NullBasedArray[3-1].PtInside(xPlayer+objectPlayer.Width-10,yPlayer+objectPlayer.Height-12)==true)
						{
							yPlayer=yPlayer+speedPlayer;
						}
						Prozrachnost();
					}
					if(Map==true)
					{
						yPlayer=yPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width-10,yPlayer+objectPlayer.Height-10)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+5,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==15));
					}
					if(Mart==true)
					{
						yPlayer=yPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width-1,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width-1,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					if(Work==true)
					{
						yPlayer=yPlayer-speedPlayer;
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width-1,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==7));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width-1,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==6));
						Prozrachnost();
					}
					if(Funclub==true)
					{
						yPlayer=yPlayer-speedPlayer;
						if(yPlayer+objectPlayer.Height<0)
						{
							yPlayer=yPlayer+speedPlayer;
						}
						num=1;
						do
						{
							if(gran.NullBasedArray[num-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|gran.NullBasedArray[num-1].PtInside(xPlayer+objectPlayer.Width-2,yPlayer+objectPlayer.Height-10)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							num=num+1;
						}
						while(!(num==5));
						intr=1;
						do
						{
							if(interier.NullBasedArray[intr-1].PtInside(xPlayer,yPlayer+objectPlayer.Height-10)==true|interier.NullBasedArray[intr-1].PtInside(xPlayer+objectPlayer.Width-1,yPlayer+objectPlayer.Height-25)==true)
							{
								yPlayer=yPlayer+speedPlayer;
							}
							intr=intr+1;
						}
						while(!(intr==4));
						Prozrachnost();
					}
					navigation=4;
					objectPlayer.MoveTo(xPlayer,yPlayer);
					Navigate();
					PABCSystem.PABCSystem.Sleep(100);
				}
				GraphABC.GraphABC.OnKeyUp=ishod;
			}
		}
		
		public static void InitGame()
		{
			
			GM=true;
			dr=PABCSystem.PABCSystem.Random(1,28);
			mr=PABCSystem.PABCSystem.Random(1,12);
			voz=PABCSystem.PABCSystem.Random(20,30);
			year=2016;
			month=PABCSystem.PABCSystem.Random(1,12);
			chislo=PABCSystem.PABCSystem.Random(1,28);
			t1=PABCSystem.PABCSystem.Random(0,59);
			t2=PABCSystem.PABCSystem.Random(1,23);
			jitie=0;
			car=0;
			med=0;
			hp=100;
			gold=50;
			food=10;
			water=10;
			son=100;
			nastr=50;
			zarp=5;
			kar=80;
			r=1;
			schet=0;
			credit=0;
			mxPlayer=374;
			myPlayer=110;
			proza=false;
			intr=1;
			xPlayer=400;
			yPlayer=300;
			speedPlayer=10;
			spritePlayer=@"заготовки по картинкам/Персонаж/Player1(2).png";
			objectPlayer=new PictureABC(xPlayer,yPlayer,spritePlayer);
			objectPlayer.Scale(1.8);
			winGame();
			Dom();
			Prozrachnost();
			svitok=new PictureABC(1000,0,@"заготовки по картинкам/Игровая среда/книга.png");
			navigation=1;
			hod=2;
			GraphABC.GraphABC.OnKeyDown=Move;
			
		}
		public static void InitModules()
		{
			if(!modulesInitialized)
			{
				modulesInitialized=true;
			}
			else
			{
				return;
			}
			PABCSystem.PABCSystem.IsConsoleApplication=false;
			PABCSystem.PABCSystem.__CONFIG__.Add("locale","ru");
			PABCSystem.PABCSystem.__CONFIG__.Add("full_locale","ru-RU");
			PABCSystem_implementation______.PABCSystem_implementation______.di();
			PABCExtensions_implementation______.PABCExtensions_implementation______.dk();
			GraphABCHelper_implementation______.GraphABCHelper_implementation______.dl();
			GraphABC_implementation______.GraphABC_implementation______.dm();
			ABCObjects_implementation______.ABCObjects_implementation______.dp();
		}
		public static void InitVariables()
		{
			PABCSystem.PABCSystem.TextFileInit(ref save1);
			PABCSystem.PABCSystem.TextFileInit(ref save2);
			PABCSystem.PABCSystem.TextFileInit(ref save3);
			PABCSystem.PABCSystem.TextFileInit(ref save4);
			PABCSystem.PABCSystem.TextFileInit(ref save5);
			spritePlayer="";
			spriteFon="";
			hp_s="";
			water_s="";
			food_s="";
			son_s="";
			gold_s="";
			kar_s="";
			zarp_s="";
			nastr_s="";
			if(txt==null)
			{
				txt=new aj();
			}
			if(interier==null)
			{
				interier=new ak();
			}
			if(gran==null)
			{
				gran=new al();
			}
			if(stena==null)
			{
				stena=new am();
			}
			if(kvad==null)
			{
				kvad=new an();
			}
		}
	}
}
