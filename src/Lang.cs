/*
 * Sets the text of the menu's UI labels to English or Russian, depending on the global language
 * value. Each label is linked to this component in the scene, and Start writes every one of them
 * once, before the first frame. The text changes only when the menu flag is set and Global.Langv
 * is 1 or 2. The race and winscreen flags are not read anywhere in this code.
 */
using UnityEngine;

public class Lang : MonoBehaviour {
    // для проверки сцены
    public bool menu;
    public bool race;
    public bool winscreen;
    //меню
    public UILabel menubut;
    /// <summary>
    /// Start writes to every one of these label references whenever the menu flag is on. A
    /// reference left unassigned then throws at its line and skips all the label assignments after
    /// it.
    /// </summary>
    public UILabel carlotbut;
    public UILabel garagebut;
    public UILabel optionsbut;
    
    //Всплывающие окна
	public UILabel nomoneylabel;
    /// <summary>
    /// These are the titles of the pop-up dialogs. Each one is paired with a body-text label in the
    /// helpers group below.
    /// </summary>
    public UILabel parkinglabel;
    public UILabel carbuylabel;
    public UILabel cargetinlabel;
    public UILabel price;
    public UILabel driverexp;
    public UILabel tuningistall;
    /// <summary>
    /// Both install labels get identical text in each language, so both buttons always read the
    /// same.
    /// </summary>
    public UILabel tuningistall2;
    
    /// <summary>
    /// These are the captions for the online and championship sections and for the parts, visual
    /// and swap tuning tabs.
    /// </summary>
    public UILabel online;
    public UILabel trackin;
    public UILabel parts;
    public UILabel visual;
    public UILabel swap;
    
    public UILabel helperstart;
    
    //HELPERS

	public UILabel nomoneytext;
    public UILabel parkingtext;
    public UILabel carbuytext;
    public UILabel cargetinltext;
    
    //Группы
    public UILabel classevent1;
    /// <summary>
    /// The four class labels get the event class names in rising order, from beginner to top
    /// league.
    /// </summary>
    public UILabel classevent2;
    public UILabel classevent3;
    public UILabel classevent4;
    
    public UILabel rims;
    public UILabel paint;
    public UILabel rookie;
    public UILabel nextengine;
    public UILabel getengine;
    public UILabel notaviable;
    public UILabel notaviableheader;
    
    /// <summary>
    /// Start runs only once, and Update does nothing. Changing Global.Langv after this screen has
    /// started therefore does not relabel it.
    /// </summary>
    private void Start() {
            // A value of 1 selects English. The single & evaluates both bool operands but gives
            // the same result as && would. With menu false, or with any Langv other than 1 or 2,
            // every label keeps the text it already had.
            if (Global.Langv == 1 & menu){
                menubut.text = "career";
                carlotbut.text = "showroom";
                garagebut.text = "garage";
                optionsbut.text = "options";
                
                //multy и чемп
                online.text = "Online";
                trackin.text = "Champ's";
                
                //тюнинг визуал
                parts.text = "Parts";
                visual.text = "Visual";
                swap.text = "Swap";
                //подсказка гаража
                helperstart.text = "Your garage is empty.\nBuy your first car in the ”Showroom”.";

                //всплывающие окна
                nomoneylabel.text = "Do not have enough money.";
                nomoneytext.text = "You can accumulate the required amount, or in the ”option” to purchase a package of finance.";
                
                parkinglabel.text = "Do not have enough parking spaces.";
                parkingtext.text = "You can not make a purchase as you have a shortage of parking spaces. sell any car to free parking space.";

                carbuylabel.text = "Buy a car.";
                carbuytext.text = "Do you really want to buy this car?";

                cargetinlabel.text = "Vehicles purchased.";
                cargetinltext.text = "The car shipped to your garage. Select it in the garage, to participate in it in the races.";

                //классы
                classevent1.text = "Rookie";
                classevent2.text = "Sportsman";
                classevent3.text = "Professional";
                classevent4.text = "Top League";

                // These are the captions for the car price and the driver experience value.
                price.text = "Price";
                driverexp.text = "driver experience";
                
                
                tuningistall.text = "Install";
                tuningistall2.text = "Install";
                
                rims.text = "Rims";
                paint.text = "Paint";
                rookie.text = "Rookie series";
                nextengine.text = "next engine";
                getengine.text = "Get engine";

                notaviableheader.text = "Option is not available.";
                notaviable.text = "At the moment, this option is under construction.";

            }
            
            // A value of 2 selects Russian. The two ifs are not chained with else, but at most one
            // of them runs, because Langv holds a single value.
            if (Global.Langv == 2 & menu) {
                menubut.text = "карьера";
                carlotbut.text = "автосалон";
                garagebut.text = "гараж";
                optionsbut.text = "опции";
                
                 //multy и чемп
                online.text = "Мультиплеер";
                trackin.text = "Чемпионат";
                
                //тюнинг визуал
                parts.text = "Тюнинг";
                visual.text = "Визуальный";
                swap.text = "Свап";
                //подсказка гаража
                helperstart.text = "Ваш Гараж пуст.\nКупите свой первый автомобиль в  разделе “Автосалон”.";

                //всплывающие окна
                nomoneylabel.text = "У вас недостаточно средств.";
                nomoneytext.text = "Вы можете накопить нужную сумму, или же в разделе ”опции” приобрести пакет финансов.";
                
                parkinglabel.text = "У вас не хватает парковочных мест.";
                parkingtext.text = "Вы не можете совершить покупку так,как у вас нехватает парковочных мест,продайте не нужную вам машину.";

                carbuylabel.text = "Купить автомобиль.";
                carbuytext.text = "Вы правда хотите купить этот автомобиль?";

                cargetinlabel.text = "Автомобиль куплен.";
                cargetinltext.text = "Автомобиль отправлен в ваш гараж. Выберите ее в гараже,чтоб участвовать на ней в гонках.";

                //классы
                classevent1.text = "Новичек";
                classevent2.text = "Спортсмен";
                classevent3.text = "Профи";
                classevent4.text = "Топ Лига";

                price.text = "Цена";
                driverexp.text = "опыт водителя";
                
                tuningistall.text = "Установить";
                tuningistall2.text = "Установить";
                
                rims.text = "Диски";
                paint.text = "Покраска";
                // Here the rookie label gets only the class name. The English branch gives it the
                // longer "Rookie series" caption.
                rookie.text = "Новичек";
                nextengine.text = "след.двиг.";
                getengine.text = "Установить";

                notaviableheader.text = "Опция не доступна.";
                notaviable.text = "На данный момент данная опция находится в разработке.";

            }
    }
	
	private void Update () {
	
	}
}
