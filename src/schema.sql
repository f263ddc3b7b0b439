-- The game's database: one table of players' records, its columns named as ClientUser's public
-- fields, keyed by display_name. Load it as the database's root: mariadb < src/schema.sql
CREATE DATABASE IF NOT EXISTS companion;
CREATE USER IF NOT EXISTS 'companion'@'localhost' IDENTIFIED BY 'companion';
GRANT ALL PRIVILEGES ON companion.* TO 'companion'@'localhost';

CREATE TABLE IF NOT EXISTS companion.ClientUser (
    id VARCHAR(255) NOT NULL DEFAULT '',
    login VARCHAR(255) NOT NULL DEFAULT '',
    display_name VARCHAR(191) NOT NULL PRIMARY KEY,
    type VARCHAR(255) NOT NULL DEFAULT '',
    broadcaster_type VARCHAR(255) NOT NULL DEFAULT '',
    description TEXT NOT NULL,
    profile_image_url VARCHAR(1024) NOT NULL DEFAULT '',
    offline_image_url VARCHAR(1024) NOT NULL DEFAULT '',
    view_count VARCHAR(255) NOT NULL DEFAULT '',
    title VARCHAR(255) NOT NULL DEFAULT '',
    SkinColor VARCHAR(255) NOT NULL DEFAULT 'White',
    AvatarDespawner FLOAT NOT NULL DEFAULT 120,
    Gender VARCHAR(255) NOT NULL DEFAULT 'Male',
    IsFollow BOOLEAN NOT NULL DEFAULT FALSE,
    IsSub BOOLEAN NOT NULL DEFAULT FALSE,
    IsPatreon INT NOT NULL DEFAULT 0,
    PatreonLBDate VARCHAR(255) NOT NULL DEFAULT '',
    GamePoints INT NOT NULL DEFAULT 0,
    GameGold INT NOT NULL DEFAULT 0,
    GameEvent INT NOT NULL DEFAULT 0,
    GameEXP INT NOT NULL DEFAULT 0,
    Equip_LWeapon INT NOT NULL DEFAULT 0,
    Equip_RWeapon INT NOT NULL DEFAULT 0,
    Equip_Armor INT NOT NULL DEFAULT 0,
    Equip_HeadTop INT NOT NULL DEFAULT 0,
    Equip_HeadFront INT NOT NULL DEFAULT 0,
    Equip_HeadHair INT NOT NULL DEFAULT 0,
    Equip_Shoes INT NOT NULL DEFAULT 0,
    Equip_Back INT NOT NULL DEFAULT 0,
    Equip_Patreon INT NOT NULL DEFAULT 0,
    Equip_Pet INT NOT NULL DEFAULT 0,
    LootBoxen INT NOT NULL DEFAULT 0,
    ItemIDList TEXT NOT NULL,
    MainAvatar VARCHAR(255) NOT NULL DEFAULT 'skins\\01 Choose Costume\\Male\\Modern Casual\\Male White Casual 01D'
);
